/*
 * Lets buttons pick an eye sprite. EyeButton_click hides hair_panel, locket_panel and earing_panel
 * and shows eyes_panel, and each EyeButtonN sets eye_default's SpriteRenderer to eye_sprites[N−1].
 * Every handler first calls a method on makeoverSoundScript.o, which must be set before any press.
 */
using UnityEngine;

public class EyesScript : MonoBehaviour
{

    public GameObject eyes_panel;
    public GameObject hair_panel;
    public GameObject locket_panel;
    public GameObject earing_panel;
    public GameObject eye_default;
    /// <summary>
    /// Read at indices 0 to 9, so at least 10 sprites are needed.
    /// </summary>
    public Sprite[] eye_sprites;

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void EyeButton_click() //button for eye
    {
        makeoverSoundScript.o.objectclick();
        // The other three panels are hidden before eyes_panel is shown, which leaves it the only
        // active one of the four.
        hair_panel.SetActive(false);
        locket_panel.SetActive(false);
        earing_panel.SetActive(false);
        eyes_panel.SetActive(true);
    }


    public void EyeButton1()    //function for eye1
    {
        makeoverSoundScript.o.buttonreplace();
        // The renderer is fetched again on each call, so eye_default needs a SpriteRenderer.
        eye_default.GetComponent<SpriteRenderer>().sprite = eye_sprites[0];
        // Writes to the Unity console on every press of this button only.
        print("comes there");
    }

    public void EyeButton2()    //function for eye2
    {
        makeoverSoundScript.o.buttonreplace();
        eye_default.GetComponent<SpriteRenderer>().sprite = eye_sprites[1];
    }

    public void EyeButton3()    //function for eye3
    {
        makeoverSoundScript.o.buttonreplace();
        eye_default.GetComponent<SpriteRenderer>().sprite = eye_sprites[2];
    }

    public void EyeButton4()    // function for eye4
    {
        makeoverSoundScript.o.buttonreplace();
        eye_default.GetComponent<SpriteRenderer>().sprite = eye_sprites[3];
    }

    public void EyeButton5()    //function for eye5
    {
        makeoverSoundScript.o.buttonreplace();
        eye_default.GetComponent<SpriteRenderer>().sprite = eye_sprites[4];
    }
    public void EyeButton6()    //function for eye6
    {
        makeoverSoundScript.o.buttonreplace();
        eye_default.GetComponent<SpriteRenderer>().sprite = eye_sprites[5];
    }
    public void EyeButton7()    //function for eye7
    {
        makeoverSoundScript.o.buttonreplace();
        eye_default.GetComponent<SpriteRenderer>().sprite = eye_sprites[6];
    }

    public void EyeButton8()    //function for eye8
    {
        makeoverSoundScript.o.buttonreplace();
        eye_default.GetComponent<SpriteRenderer>().sprite = eye_sprites[7];
    }

    public void EyeButton9()    //function for eye9
    {
        makeoverSoundScript.o.buttonreplace();
        eye_default.GetComponent<SpriteRenderer>().sprite = eye_sprites[8];
    }

    public void EyeButton10()   // function for eye 10
    {
        makeoverSoundScript.o.buttonreplace();
        // This is the highest index used; a shorter array throws here when this button is pressed.
        eye_default.GetComponent<SpriteRenderer>().sprite = eye_sprites[9];
    }
}
