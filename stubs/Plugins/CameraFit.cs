// Stand-in for the camera fitting script: gives the camera's view in world units.
using UnityEngine;

public class CameraFit : MonoBehaviour
{
    public static CameraFit Instance;
    Camera view;

    void Awake()
    {
        Instance = this;
        view = GetComponent<Camera>();
    }

    public float Height { get { return 2 * view.orthographicSize; } }
    public float Width { get { return Height * view.aspect; } }
}
