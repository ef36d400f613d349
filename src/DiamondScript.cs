/*
 * Swaps the sprite on diamond_default's SpriteRenderer. diamondbutton_click shows diamondpanel,
 * and each numbered button method writes one fixed entry of diamonsprites, button N taking index
 * N−1. The chosen sprite stays until another button replaces it, and nothing in this class hides
 * the panel again.
 */
using UnityEngine;

public class DiamondScript : MonoBehaviour
{

    public GameObject diamond_default;
    public Sprite[] diamonsprites;
    public GameObject diamondpanel;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Only activates the panel, so calling it while the panel is already visible changes nothing.
    /// </summary>
    public void diamondbutton_click()   //button for diamond panel
    {
        diamondpanel.SetActive(true);

    }

    public void diamondButton1()
    {
        // GetComponent runs on every press, so diamond_default must carry a SpriteRenderer at the
        // time of the call.
        diamond_default.GetComponent<SpriteRenderer>().sprite = diamonsprites[0];
    }

    public void diamondButton2()
    {
        diamond_default.GetComponent<SpriteRenderer>().sprite = diamonsprites[1];
    }

    public void diamondButton3()
    {
        diamond_default.GetComponent<SpriteRenderer>().sprite = diamonsprites[2];
    }

    public void diamondButton4()
    {
        diamond_default.GetComponent<SpriteRenderer>().sprite = diamonsprites[3];
    }

    public void diamondButton5()
    {
        diamond_default.GetComponent<SpriteRenderer>().sprite = diamonsprites[4];
    }

    public void daimondButton6()
    {
        diamond_default.GetComponent<SpriteRenderer>().sprite = diamonsprites[5];
    }

    public void daimondButton7()
    {
        diamond_default.GetComponent<SpriteRenderer>().sprite = diamonsprites[6];
    }

    public void daimondButton8()
    {
        diamond_default.GetComponent<SpriteRenderer>().sprite = diamonsprites[7];
    }

    public void daimondButton9()
    {
        diamond_default.GetComponent<SpriteRenderer>().sprite = diamonsprites[8];
    }

    public void daimondButton10()
    {
        diamond_default.GetComponent<SpriteRenderer>().sprite = diamonsprites[9];
    }

    public void daimonddButton11()
    {
        diamond_default.GetComponent<SpriteRenderer>().sprite = diamonsprites[10];
    }

    public void daimondButton12()
    {
        diamond_default.GetComponent<SpriteRenderer>().sprite = diamonsprites[11];
    }

    public void daimondButton13()
    {
        diamond_default.GetComponent<SpriteRenderer>().sprite = diamonsprites[12];
    }

    public void daimondButton14()
    {
        diamond_default.GetComponent<SpriteRenderer>().sprite = diamonsprites[13];
    }

    public void daimondButton15()
    {
        diamond_default.GetComponent<SpriteRenderer>().sprite = diamonsprites[14];
    }

    public void daimondButton16()
    {
        // The highest index used is 15, so diamonsprites needs at least 16 entries; with a shorter
        // array, only the buttons whose index is past its end throw IndexOutOfRangeException when
        // pressed.
        diamond_default.GetComponent<SpriteRenderer>().sprite = diamonsprites[15];
    }
}
