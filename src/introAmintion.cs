/*
 * Reveals the Image entries one per second. PlayAnimation activates Image[i] and starts a
 * coroutine that waits one second, increments i and calls PlayAnimation again.
 */
using UnityEngine;
using System.Collections;

public class introAmintion : MonoBehaviour
{

    public GameObject[] Image;
    private int i;

    // Use this for initialization
    void Start()
    {
        PlayAnimation();
    }


    private void PlayAnimation()
    {
        // Indices 0 to 7 are shown, so Image needs at least eight entries. The ninth call ends the
        // sequence and moves on to scene 1 when running in scene 0.
        if (i > 7)
        {
            StopCoroutine("AnimationPlay");
            if (Application.loadedLevel == 0)
            {
                Resources.UnloadUnusedAssets();
                System.GC.Collect();
                Application.LoadLevel(1);
            }

        }
        else
        {
            Image[i].SetActive(true);
            StartCoroutine("AnimationPlay");
        }
    }
    IEnumerator AnimationPlay()
    {


        yield return new WaitForSeconds(1f);
        i++;
        PlayAnimation();
    }
}
