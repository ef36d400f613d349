/*
 * Toggles eight panels from UI buttons: six eyeliner colour panels and two blinging panels, each
 * with its own private counter. A call on an even count runs
 * PanelHandlingScript.o.AllpanelDissappear and shows that panel, and a call on an odd count hides
 * it. Counters change only inside their own method, so the panels do not track each other: showing
 * one never resets another's count.
 */
using UnityEngine;

public class Eyelinermanaging : MonoBehaviour 
{

    public GameObject eyeliner_blackpanel;
    public GameObject eyeliner_redpanel;
    public GameObject eyeliner_bluepanel;
    public GameObject eyeliner_purplepanel;
    public GameObject eyeliner_greypanel;
    public GameObject eyeliner_orangepanel;
    /// <summary>
    /// Each counter's parity records whether this class last showed its panel. Odd means shown;
    /// even means hidden or never touched. All counters start at 0.
    /// </summary>
    int eyelinerblackcounter;
    int eyelinerredcounter;
    int eyelinerbluecounter;
    int eyelinerpurplecounter;
    int eyelinergreycounter;
    int eyelinerorangecounter;
    public GameObject blingingorange_panel;
    public GameObject blingingblue_panel;
    int blingorangecounter;
    int blingbluecounter;

public void eyelinepanelblack()
    {

         // Trace from 0. The first call skips the odd branch, shows the panel, and the count
         // becomes 1. On the second call 1 is odd, so the panel is hidden and the count becomes 2;
         // the even branch then sees 2, not 0, and does not show the panel again. On the third
         // call 2 % 2 = 0, so the panel is shown again.
         eyelinerblackcounter = eyelinerblackcounter % 2;
            if (eyelinerblackcounter == 1)
            {
            eyeliner_blackpanel.SetActive(false);
                eyelinerblackcounter++;
             }

        if (eyelinerblackcounter == 0)
        {
            // Called only when showing, never when hiding.
            PanelHandlingScript.o.AllpanelDissappear();
            eyeliner_blackpanel.SetActive(true);
            eyelinerblackcounter++;
        }  
    }

    public void eyelinerpanelred()
    {

             eyelinerredcounter = eyelinerredcounter % 2;
                if (eyelinerredcounter == 1)
                {
           eyeliner_redpanel.SetActive(false);
                eyelinerredcounter++;
             }

        if (eyelinerredcounter == 0)
        {
            PanelHandlingScript.o.AllpanelDissappear();
            eyeliner_redpanel.SetActive(true);
            eyelinerredcounter++;
        }   
     }
  
    public void eyelinerpanelblue()
    {

            eyelinerbluecounter = eyelinerbluecounter % 2;
                 if (eyelinerbluecounter == 1)
                 {
            eyeliner_bluepanel.SetActive(false);
                 eyelinerbluecounter++;
             }

        if (eyelinerbluecounter == 0)
        {
            PanelHandlingScript.o.AllpanelDissappear();
            eyeliner_bluepanel.SetActive(true);
            eyelinerbluecounter++;
        }   
    }

    public void eyelinerpanelpurple()
    {

          eyelinerpurplecounter = eyelinerpurplecounter % 2;
            if (eyelinerpurplecounter == 1)
            {
            eyeliner_purplepanel.SetActive(false);
                eyelinerpurplecounter++;
             }

        if (eyelinerpurplecounter == 0)
        {
            PanelHandlingScript.o.AllpanelDissappear();
            eyeliner_purplepanel.SetActive(true);
            eyelinerpurplecounter++;
        }   
    }

    public void eyelinerpanelgrey()
    {
         eyelinergreycounter = eyelinergreycounter % 2;
                if (eyelinergreycounter == 1)
                {
             eyeliner_greypanel.SetActive(false);
                eyelinergreycounter++;
             }

        if (eyelinergreycounter == 0)
        {
            PanelHandlingScript.o.AllpanelDissappear();
            eyeliner_greypanel.SetActive(true);
            eyelinergreycounter++;
        }   
    }

    public void eyelinerpanelorange()
    {
         eyelinerorangecounter = eyelinerorangecounter % 2;
                    if (eyelinerorangecounter == 1)
                    {
            eyeliner_orangepanel.SetActive(false);
                     eyelinerorangecounter++;
             }

        if (eyelinerorangecounter == 0)
        {
            PanelHandlingScript.o.AllpanelDissappear();
            eyeliner_orangepanel.SetActive(true);
            eyelinerorangecounter++;
        }   
    }


    public void eyeblingingpanelorange()
    {
        // The panel is shown first, but on an odd count the branch below hides it again in the
        // same call, so the visible result still alternates.
        blingingorange_panel.SetActive(true);
         blingorangecounter = blingorangecounter % 2;
                    if ( blingorangecounter == 1)
                    {
                blingingorange_panel.SetActive(false);
                     blingorangecounter++;
             }

        if (blingorangecounter == 0)
        {
            PanelHandlingScript.o.AllpanelDissappear();
            blingingorange_panel.SetActive(true);
            blingorangecounter++;
        }   
    }

    public void eyeblingingpanelblue()
    {
         blingbluecounter = blingbluecounter % 2;
                    // A panel hidden by other code while its count is odd needs two calls to
                    // reappear, because the first call only hides it again.
                    if (blingbluecounter == 1)
                    {
                blingingblue_panel.SetActive(false);
                    blingbluecounter++;
             }

        if (blingbluecounter == 0)
        {
            PanelHandlingScript.o.AllpanelDissappear();
            blingingblue_panel.SetActive(true);
            blingbluecounter++;
        }   
    }
}
