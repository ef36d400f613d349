/*
 * Handles UI buttons for a makeover slot. earring_click hides eyes_panel, hairpanel and
 * earing_panel and then shows locket_panel, and each hairButtonN replaces hair_default's sprite
 * with hair_sprites[N−1]. These fields are separate from EarRingManagingScript's, so each
 * component acts on whatever objects were assigned to it. Every handler calls
 * makeoverSoundScript.o first.
 */
using UnityEngine;

public class LocketScript : MonoBehaviour
{

    public GameObject hairpanel;
    public GameObject hair_default;
    /// <summary>
    /// Indices 0 to 14 are used, so the array needs 15 sprites or more.
    /// </summary>
    public Sprite[] hair_sprites;
    public GameObject eyes_panel;
    public GameObject locket_panel;
    public GameObject earing_panel;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void earring_click() //button for locket panel
    {
        // A null makeoverSoundScript.o throws here, before any panel changes.
        makeoverSoundScript.o.objectclick();
        // The call ends with locket_panel active and the other three hidden.
        eyes_panel.SetActive(false);
        hairpanel.SetActive(false);
        earing_panel.SetActive(false);
        locket_panel.SetActive(true);
    }

    /// <summary>
    /// Button numbers run one ahead of array indices: hairButton1 reads index 0, and hairButton15
    /// reads index 14.
    /// </summary>
    public void hairButton1()   //function for hair1
    {
        makeoverSoundScript.o.buttonreplace();
        // hair_default's SpriteRenderer is fetched on every press, so the object must have one.
        hair_default.GetComponent<SpriteRenderer>().sprite = hair_sprites[0];
    }


    public void hairButton2() //function for hair2
    {
        makeoverSoundScript.o.buttonreplace();
        hair_default.GetComponent<SpriteRenderer>().sprite = hair_sprites[1];
    }

    public void hairButton3()   //function for hair3
    {
        makeoverSoundScript.o.buttonreplace();
        hair_default.GetComponent<SpriteRenderer>().sprite = hair_sprites[2];
    }

    public void hairButton4()   // function for hair 4
    {
        makeoverSoundScript.o.buttonreplace();
        hair_default.GetComponent<SpriteRenderer>().sprite = hair_sprites[3];
    }

    public void hairButton5()   //function for hair5
    {
        makeoverSoundScript.o.buttonreplace();
        hair_default.GetComponent<SpriteRenderer>().sprite = hair_sprites[4];
    }
    public void hairButton6()   //function for hair6
    {
        makeoverSoundScript.o.buttonreplace();
        hair_default.GetComponent<SpriteRenderer>().sprite = hair_sprites[5];
    }
    public void hairButton7()   //function for hair7
    {
        makeoverSoundScript.o.buttonreplace();
        hair_default.GetComponent<SpriteRenderer>().sprite = hair_sprites[6];
    }

    public void hairButton8()   //function for hair8
    {
        makeoverSoundScript.o.buttonreplace();
        hair_default.GetComponent<SpriteRenderer>().sprite = hair_sprites[7];
    }

    public void hairButton9()   //function for hair9
    {
        makeoverSoundScript.o.buttonreplace();
        hair_default.GetComponent<SpriteRenderer>().sprite = hair_sprites[8];
    }

    public void hairButton10()  // function for hair 10
    {
        makeoverSoundScript.o.buttonreplace();
        hair_default.GetComponent<SpriteRenderer>().sprite = hair_sprites[9];
    }

    public void hairButton11()  // function for hair 11
    {
        makeoverSoundScript.o.buttonreplace();
        hair_default.GetComponent<SpriteRenderer>().sprite = hair_sprites[10];
    }

    public void hairButton12()  // function for hair 12
    {
        makeoverSoundScript.o.buttonreplace();
        hair_default.GetComponent<SpriteRenderer>().sprite = hair_sprites[11];
    }

    public void hairButton13()  // function for hair 13
    {
        makeoverSoundScript.o.buttonreplace();
        hair_default.GetComponent<SpriteRenderer>().sprite = hair_sprites[12];
    }

    public void hairButton14()  // function for hair 14
    {
        makeoverSoundScript.o.buttonreplace();
        hair_default.GetComponent<SpriteRenderer>().sprite = hair_sprites[13];
    }

    public void hairButton15()  // function for hair 15
    {
        makeoverSoundScript.o.buttonreplace();
        // Index 14: with exactly 14 sprites, every other button works and this one throws.
        hair_default.GetComponent<SpriteRenderer>().sprite = hair_sprites[14];
    }
}
