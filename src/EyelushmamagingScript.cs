/*
 * Toggles five panels from UI buttons, with one private counter per panel. When a method's count
 * is even, it calls PanelHandlingScript.o.AllpanelDissappear and shows its panel; when the count
 * is odd, it hides the panel. Repeated presses of one button therefore alternate between show and
 * hide.
 */
using UnityEngine;

public class EyelushmamagingScript : MonoBehaviour {

    public GameObject eyelush_blackpanel;
    public GameObject eyelush_redpanel;
    public GameObject eyelush_purplepanel;
    public GameObject eyelush_greyepanel;
    public GameObject eyelush_designpanel;

    /// <summary>
    /// All counters start at 0, so the first press of any button shows its panel.
    /// </summary>
    int eyelushblackcounter;
    int eyelushredcounter;
    int eyelushpurplecounter;
    int eyelushgreycounter;
    int eyelushdesignedcounter;

    public void eyelushpanelblack()
    { 
         // Example: a count of 1 hides the panel and becomes 2. Because 2 is not 0, the following
         // if is skipped, and the next press reduces 2 to 0 and shows the panel.
         eyelushblackcounter = eyelushblackcounter % 2;
            if (eyelushblackcounter == 1)
            {
            eyelush_blackpanel.SetActive(false);
                eyelushblackcounter++;
             }

        if (eyelushblackcounter == 0)
        {
            // Called only on the show path; hiding touches no other panel.
            PanelHandlingScript.o.AllpanelDissappear();
            eyelush_blackpanel.SetActive(true);
            eyelushblackcounter++;
        }  
    }

    public void eyelushpanelred()
    {
          eyelushredcounter = eyelushredcounter % 2;
                if (eyelushredcounter == 1)
                {
           eyelush_redpanel.SetActive(false);
                eyelushredcounter++;
             }

        if (eyelushredcounter == 0)
        {
            PanelHandlingScript.o.AllpanelDissappear();
            eyelush_redpanel.SetActive(true);
            eyelushredcounter++;
        }   
     }
  
    public void eyelushpanelpurple()
    {

          eyelushpurplecounter = eyelushpurplecounter % 2;
                 if (eyelushpurplecounter == 1)
                 {
            eyelush_purplepanel.SetActive(false);
                 eyelushpurplecounter++;
             }

        if (eyelushpurplecounter == 0)
        {
            PanelHandlingScript.o.AllpanelDissappear();
            eyelush_purplepanel.SetActive(true);
            eyelushpurplecounter++;
        }   
    }

    public void eyelushpanelgrey()
    {

           eyelushgreycounter = eyelushgreycounter % 2;
            if (eyelushgreycounter == 1)
            {
            eyelush_greyepanel.SetActive(false);
                eyelushgreycounter++;
             }

        if (eyelushgreycounter == 0)
        {
            PanelHandlingScript.o.AllpanelDissappear();
            eyelush_greyepanel.SetActive(true);
            eyelushgreycounter++;
        }   
    }

    public void eyelushpaneldesigned()
    {

           // The counters are independent, so pressing this after another button leaves that
           // button's count odd, and that button's next press only hides its panel.
           eyelushdesignedcounter = eyelushdesignedcounter % 2;
                if (eyelushdesignedcounter == 1)
                {
          eyelush_designpanel.SetActive(false);
                    eyelushdesignedcounter++;
             }

        if (eyelushdesignedcounter == 0)
        {
            PanelHandlingScript.o.AllpanelDissappear();
            eyelush_designpanel.SetActive(true);
            eyelushdesignedcounter++;
        }   
    }
}
