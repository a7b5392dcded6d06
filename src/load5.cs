/*
 * Start runs as a coroutine and sets a flag after three seconds. Update polls that flag and then
 * loads "Done_Main".
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class load5 : MonoBehaviour
{
    public bool secd1;

    public load5()
    {
    }

    public virtual System.Collections.IEnumerator Start()
    {
        // WaitForSeconds counts scaled time, so a time scale of zero keeps the flag false.
        yield return new WaitForSeconds(3);
        secd1 = true;
    }

    public virtual void Update()
    {
        if (secd1)
            Application.LoadLevel("Done_Main");
    }

    public virtual void Main()
    {
    }
}
