/*
 * Holds per-species sprites assigned in the inspector, plus a public integer mm, for other scripts
 * to read; its own Start and Update do nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class definirImagemDoBotao : MonoBehaviour
{

    /// <summary>
    /// Set from outside; nothing in this class reads or changes it.
    /// </summary>
    public int mm;

    //Kanto

    //bulbasaur
    public Sprite fotoBulbasaur;
    /// <summary>
    /// Each group lists one evolution line in stage order, and two-stage lines hold only two
    /// sprites.
    /// </summary>
    public Sprite fotoYvisaur;
    public Sprite fotoVenosaur;


    //charmander
    public Sprite fotoCharmander;
    public Sprite fotoCharmeleon;
    public Sprite fotoCharizard;


    //Squirtle
    public Sprite fotoSquirtle;
    public Sprite fotoWartotle;
    public Sprite fotoBlastoise;


    //caterpie
    public Sprite fotoCaterpie;
    public Sprite fotoMetapod;
    public Sprite fotoButterfree;


    //weedle
    public Sprite fotoWeedle;
    public Sprite fotoKakuna;
    public Sprite fotoBeedrill;


    //pidgey
    public Sprite fotoPidgey;
    public Sprite fotoPidgeotto;
    public Sprite fotoPidgeot;


    //ratata
    public Sprite fotoRatata;
    public Sprite fotoRaticate;

    //gastly
    public Sprite fotoGastly;
    public Sprite fotoHaunter;
    public Sprite fotoGengar;

    //cubone
    public Sprite fotoCubone;
    public Sprite fotoMarowak;

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }
}
