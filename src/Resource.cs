/// <summary>
/// Holds a link's display text, address and ResourceType, set only in the constructor and read back
/// through three getters.
/// </summary>
public class Resource {
	string linkText;
	string url;
	ResourceType resourceType;

	public Resource(string text, string url, ResourceType type) {
		linkText = text;
		this.url = url;
		resourceType = type;
	}
	public string GetLinkText() {
		return linkText;
	}

	public string GetURL() {
		return url;
	}

	public ResourceType GetResourceType() {
		return resourceType;
	}
}
