/*
 * A MonoBehaviour that shows an integer in its child Canvas/Text, reads it back by parsing that
 * text, and plays clips from audioClip by index. UpdateNumber shrinks the text as the digit count
 * grows so that wider numbers still fit.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public class Number : MonoBehaviour
{

    public Dictionary<string, string> ItemCollection;

    public bool IsMoving = false;

    protected bool isPlayingAnimation;
    protected float timer = 0;

    public AudioClip[] audioClip;

    public void PlaySound(int index)
    {
        // The index must be within audioClip; the tiles use 1 when they refuse a move, and
        // UpdateNumber uses 0.
        GetComponent<AudioSource>().clip = audioClip[index];
        GetComponent<AudioSource>().Play();
    }

    // Use this for initialization
    void Start()
    {
        ItemCollection = new Dictionary<string, string>();
        // Needs at least three clips, because the third becomes the begin sound of the GEAnim
        // scale-out.
        GetComponent<GEAnim>().m_ScaleOut.Sounds.m_Begin = audioClip[2];
    }

    /// <summary>
    ///  Use this method to update number.
    /// </summary>
    public void UpdateNumber(int number, bool playSound = true)
    {
        timer = 0;
        gameObject.transform.Find("Canvas/Text").GetComponent<Text>().text = number.ToString();

        // GetNumber reads back the text just set, so the scale follows the new value: 3 digits or
        // 2-digit negatives get 6.4, 4 or more digits or 3-digit negatives get 4.8, and anything
        // else gets 8. Example: 150 gives 6.4 and -5 gives 8.
        if (((GetNumber() > 99) && (GetNumber() <= 999)) || ((GetNumber() < -9) && (GetNumber() >= -99)))
        {
            gameObject.transform.Find("Canvas/Text").localScale = new Vector3(6.4f, 6.4f, 6.4f);
        }
        else if ((GetNumber() > 999) || (GetNumber() < -99))
        {
            gameObject.transform.Find("Canvas/Text").localScale = new Vector3(4.8f, 4.8f, 4.8f);
        }
        else
        {
            gameObject.transform.Find("Canvas/Text").localScale = new Vector3(8f,8f,8f);
        }

        if(playSound) {
            PlaySound (0);
        }
    }

    public int GetNumber() {
        // The label text is the only place the value is stored, so this throws if the text is not
        // an integer.
        return int.Parse(gameObject.transform.Find("Canvas/Text").GetComponent<Text>().text);
    }
}
