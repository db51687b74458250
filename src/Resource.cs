/// <summary>
/// The link shown for a level. Its fields are set only in the constructor.
/// </summary>
public class Resource {
	string linkText;
	string uRL;
	ResourceType resourceType;

	public Resource(string text, string url, ResourceType type) {
		linkText = text;
		uRL = url;
		resourceType = type;
	}
	public string GetLinkText() {
		return linkText;
	}

	public string GetURL() {
		return uRL;
	}

	public ResourceType GetResourceType() {
		return resourceType;
	}
}
