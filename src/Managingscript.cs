/*
 * Toggles five panels from UI buttons, each with its own private counter. An even count calls
 * PanelHandlingScript.o.AllpanelDissappear and shows the panel, and an odd count hides it. The
 * modulo at the start of each call keeps every count between 0 and 2.
 */
using UnityEngine;

public class Managingscript : MonoBehaviour
{
    public GameObject eyebrow_brownpanel;
    public GameObject eyebrow_blackpanel;    //definition of eyebrow black panel
    public GameObject eyebrow_yellowpanel;
    public GameObject eyebrow_graypanel;
    public GameObject eyebrow_maroonpanel;
    /// <summary>
    /// Only parity matters: odd means this class last showed the panel.
    /// </summary>
    int eyebrowbrowncounter;    // counter variables for eyebrow
    int eyebrowblackcounter;
    int eyebrowyellowcounter;
    int eyebrowgraycounter;
    int eyebrowmarooncounter;


    void Start()
    {
        // Only the brown count is set here; the other four begin at C#'s default of 0, so all five
        // start even.
        eyebrowbrowncounter = 0;
    }

    public void eyebrowpanel1()    //eyebrow first panel function
    {
        // Trace: a count of 0 shows the panel and becomes 1. A count of 1 hides it and becomes 2,
        // which skips the show branch below. At the next call, 2 wraps to 0 and the panel is shown
        // again.
        eyebrowbrowncounter = eyebrowbrowncounter % 2;
        if (eyebrowbrowncounter == 1)
        {
            eyebrow_brownpanel.SetActive(false);
            eyebrowbrowncounter++;
        }
        if (eyebrowbrowncounter == 0)
        {
            PanelHandlingScript.o.AllpanelDissappear();
            eyebrow_brownpanel.SetActive(true);
            eyebrowbrowncounter++;
        }
    }


    public void eyebrowpanel_black()
    {
        // The panel is shown first, but an odd count hides it again a few lines later, so the
        // visible result is the same toggle as in the other methods.
        eyebrow_blackpanel.SetActive(true);
        eyebrowblackcounter = eyebrowblackcounter % 2;
        {
            if (eyebrowblackcounter == 1)
            {
                eyebrow_blackpanel.SetActive(false);
                eyebrowblackcounter++;
            }
        }
        if (eyebrowblackcounter == 0)
        {
            PanelHandlingScript.o.AllpanelDissappear();
            eyebrow_blackpanel.SetActive(true);
            eyebrowblackcounter++;
        }
    }

    public void eyebrowpanel_yellow()    //eyebrow yellow panel function
    {
        eyebrowyellowcounter = eyebrowyellowcounter % 2;
        if (eyebrowyellowcounter == 1)
        {
            eyebrow_yellowpanel.SetActive(false);
            eyebrowyellowcounter++;
        }
        if (eyebrowyellowcounter == 0)
        {
            PanelHandlingScript.o.AllpanelDissappear();
            eyebrow_yellowpanel.SetActive(true);
            eyebrowyellowcounter++;
        }
    }


    public void eyebrowpanel_gray()
    {

        eyebrowgraycounter = eyebrowgraycounter % 2;
        {
            // The surrounding braces only form a plain block and do not change the flow.
            if (eyebrowgraycounter == 1)
            {
                eyebrow_graypanel.SetActive(false);
                eyebrowgraycounter++;
            }
        }
        if (eyebrowgraycounter == 0)
        {
            PanelHandlingScript.o.AllpanelDissappear();
            eyebrow_graypanel.SetActive(true);
            eyebrowgraycounter++;
        }
    }



    public void eyebrowpanel_maroon()
    {
        eyebrowmarooncounter = eyebrowmarooncounter % 2;
        {
            if (eyebrowmarooncounter == 1)
            {
                eyebrow_maroonpanel.SetActive(false);
                eyebrowmarooncounter++;
            }
        }
        if (eyebrowmarooncounter == 0)
        {
            // Runs only on the show path.
            PanelHandlingScript.o.AllpanelDissappear();
            eyebrow_maroonpanel.SetActive(true);
            eyebrowmarooncounter++;
        }

    }
}
