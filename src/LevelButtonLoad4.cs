/*
 * Draws one unlabelled button using the assigned GUISkin. Clicking it loads the scene "load4".
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class LevelButtonLoad4 : MonoBehaviour
{
    public Texture btnTexture;
    public GUISkin skiss;
    public AudioClip impact;

    public LevelButtonLoad4()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnGUI()
    {
        GUI.skin = skiss;
        // The button spans 57–77% of the screen width and 33–58% of its height. On a 1000 px wide
        // screen its left edge is at 570 px.
        if (GUI.Button(new Rect(Screen.width * 0.57f, Screen.height * 0.33f, Screen.width * 0.2f, Screen.height * 0.25f), string.Empty))
        {
            Application.LoadLevel("load4");
        }
    }

    public virtual void Main()
    {
    }
}
