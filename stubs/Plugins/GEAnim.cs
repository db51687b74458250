// Stand-in for the GUI animation plug-in: GEAnim records MoveIn and MoveOut and animates nothing;
// it neither hides nor deactivates anything.
using UnityEngine;

public enum eEaseType { linear }

public class GEAnim : MonoBehaviour
{
    public class SoundSettings
    {
        public AudioClip m_Begin;
    }

    public class ScaleSettings
    {
        public float Delay;
        public eEaseType EaseType;
        public SoundSettings Sounds = new SoundSettings();
    }

    public class FadeSettings
    {
        public eEaseType EaseType;
        public bool FadeChildren;
    }

    public ScaleSettings m_ScaleOut = new ScaleSettings();
    public FadeSettings m_FadeOut = new FadeSettings();
    public int MovedIn;
    public int MovedOut;

    public void MoveIn() { MovedIn++; }
    public void MoveOut() { MovedOut++; }
}
