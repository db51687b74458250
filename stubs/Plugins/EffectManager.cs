// Stand-in for the text effect plug-in: keeps its Text and shows it when the animation plays.
using UnityEngine;

public class EffectManager : MonoBehaviour
{
    public string Text;
    public string Shown = "";

    public void PlayAnimation(float delay) { Shown = Text; }
}
