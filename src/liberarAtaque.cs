/*
 * Grants attacks to a monster slot once each, based on species name and level, and shows a timed
 * notice of what was granted. A caller passes a species name, a level and a slot number mm to
 * liberarAtaquePorLevel. Each rule block checks its own level and species condition and reads a
 * per-slot PlayerPrefs flag, so an attack is granted at most once. It then writes the attack's key
 * into the first free of four per-slot attack slots. Labels granted in one call become one line
 * appended to recebeuAtaque, and Update clears that text five seconds after the last line was
 * added.
 */
using UnityEngine;
using UnityEngine.UI;

public class liberarAtaque : MonoBehaviour
{
    /// <summary>
    /// UI Text that collects the notices; while it holds any text, Update keeps counting toward the
    /// clear.
    /// </summary>
    public Text recebeuAtaque;
    /// <summary>
    /// Set true by any block that grants an attack in the current call; it decides whether a notice
    /// line is written at the end of LiberarAtaquePorNivel.
    /// </summary>
    bool cronometroLigado;
    /// <summary>
    /// Seconds counted while recebeuAtaque shows text; zeroed both when the text is cleared and
    /// when a new line is appended.
    /// </summary>
    float cronometro;
    /// <summary>
    /// Labels of attacks granted in the current call, built up block by block and emptied again
    /// once written out.
    /// </summary>
    string ataquesGanhos;

    /// <summary>
    /// Counts time only while a notice is visible, then wipes the notice after five seconds.
    /// </summary>
    void Update()
    {
        if(recebeuAtaque.text != string.Empty)
        {
            // Example: at a steady 0.02 s per frame the sum reaches 5 after about 250 frames.
            cronometro = cronometro + Time.deltaTime;
            if (cronometro >= 5)
            {
                cronometroLigado = false;
                cronometro = 0;
                // Clearing the text also stops further counting, because the outer check fails on
                // the following frames.
                recebeuAtaque.text = string.Empty;
                ataquesGanhos = string.Empty;
            }
        }
    }

    /// <summary>
    /// Public entry point that forwards its arguments unchanged to the private method below.
    /// </summary>
    public void liberarAtaquePorLevel(string mineMonster, int nivel, int mm)
    {
        LiberarAtaquePorNivel(mineMonster, nivel, mm);
    }

    /// <summary>
    /// Runs every rule block in order without returning early, so one call can grant several
    /// attacks. Every PlayerPrefs key is a base name followed by mm, so mm 3 gives "bolha3" for the
    /// flag and "ataque13" for the first slot.
    /// </summary>
    void LiberarAtaquePorNivel(string mineMonster, int nivel, int mm)
    {
        // Per-call state is reset first so the notice lists only grants made by this call.
        cronometroLigado = false;
        ataquesGanhos = string.Empty;

        // The listed species get bolha at level 13 or more.
        if (nivel >= 13)
        {
            if (mineMonster == "Squirtle" ||  mineMonster == "Kabuto" || mineMonster == "Omanyte" || mineMonster == "Kabutops"
            || mineMonster == "Omastar" || mineMonster == "Wartotle" || mineMonster == "Blastoise")
            {
                // An unset PlayerPrefs int reads as 0, so 0 means never granted for this slot.
                // Setting 1 first makes every later call skip this block, even at higher levels.
                if (PlayerPrefs.GetInt("bolha" + mm) == 0)
                {
                    PlayerPrefs.SetInt("bolha" + mm, 1);

                    print("Definiu bolha");

                    // Fills the first of ataque1 to ataque4 whose stored string is empty; an unset
                    // key reads as empty. If all four already hold a value, none is written, yet
                    // the flag stays 1 and the notice still lists the attack.
                    if (PlayerPrefs.GetString("ataque1" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque1" + mm, "bolha");
                    }
                    else if (PlayerPrefs.GetString("ataque2" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque2" + mm, "bolha");
                    }

                    else if (PlayerPrefs.GetString("ataque3" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque3" + mm, "bolha");
                    }

                    else if (PlayerPrefs.GetString("ataque4" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque4" + mm, "bolha");
                    }

                    cronometroLigado = true;
                    // The first label gets a leading space and later ones a comma, so after the
                    // prefix added at the end the line reads "Squirtle ganhou: Bolha".
                    ataquesGanhos = ataquesGanhos == string.Empty ? ataquesGanhos + " Bolha" : ataquesGanhos + ", Bolha";
                }
            }
        }

        // Bulbasaur, Yvisaur and Venosaur get folhaNavalha at level 19 or more.
        if (nivel >= 19)
        {
            if (mineMonster == "Bulbasaur" || mineMonster == "Yvisaur" || mineMonster == "Venosaur")
            {
                if (PlayerPrefs.GetInt("folhaNavalha" + mm) == 0)
                {
                    PlayerPrefs.SetInt("folhaNavalha" + mm, 1);

                    print("Definiu folhaNavalha");

                    if (PlayerPrefs.GetString("ataque1" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque1" + mm, "folhaNavalha");
                    }
                    else if (PlayerPrefs.GetString("ataque2" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque2" + mm, "folhaNavalha");
                    }

                    else if (PlayerPrefs.GetString("ataque3" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque3" + mm, "folhaNavalha");
                    }

                    else if (PlayerPrefs.GetString("ataque4" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque4" + mm, "folhaNavalha");
                    }

                    cronometroLigado = true;
                    // Appended with a space and no comma check. No earlier block matches these
                    // three names, so this label is always first in the list.
                    ataquesGanhos = ataquesGanhos + " Folha Navalha";
                }
            }
        }

        // Zapdos gets bolaEletrica at level 13 or more.
        if (nivel >= 13)
        {
            if (mineMonster == "Zapdos")
            {
                if (PlayerPrefs.GetInt("bolaEletrica" + mm) == 0)
                {
                    PlayerPrefs.SetInt("bolaEletrica" + mm, 1);

                    print("Definiu bolaEletrica");

                    if (PlayerPrefs.GetString("ataque1" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque1" + mm, "bolaEletrica");
                    }
                    else if (PlayerPrefs.GetString("ataque2" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque2" + mm, "bolaEletrica");
                    }

                    else if (PlayerPrefs.GetString("ataque3" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque3" + mm, "bolaEletrica");
                    }

                    else if (PlayerPrefs.GetString("ataque4" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque4" + mm, "bolaEletrica");
                    }

                    cronometroLigado = true;
                    ataquesGanhos = ataquesGanhos == string.Empty ? ataquesGanhos + " Bola Eletrica" : ataquesGanhos + ", Bola Eletrica";
                }
            }
        }

        // && binds tighter than ||, so this reads as Gastly at level 29 or more, or Haunter or
        // Gengar at level 33 or more.
        if (nivel >= 29 && mineMonster == "Gastly" || (mineMonster == "Haunter" || mineMonster == "Gengar") && nivel >= 33)
        {
            if (PlayerPrefs.GetInt("bolaNegra" + mm) == 0)
            {
                PlayerPrefs.SetInt("bolaNegra" + mm, 1);

                print("Definiu bolaNegra");

                if (PlayerPrefs.GetString("ataque1" + mm) == string.Empty)
                {

                    PlayerPrefs.SetString("ataque1" + mm, "bolaNegra");
                }
                else if (PlayerPrefs.GetString("ataque2" + mm) == string.Empty)
                {

                    PlayerPrefs.SetString("ataque2" + mm, "bolaNegra");
                }

                else if (PlayerPrefs.GetString("ataque3" + mm) == string.Empty)
                {

                    PlayerPrefs.SetString("ataque3" + mm, "bolaNegra");
                }

                else if (PlayerPrefs.GetString("ataque4" + mm) == string.Empty)
                {

                    PlayerPrefs.SetString("ataque4" + mm, "bolaNegra");
                }

                cronometroLigado = true;
                ataquesGanhos = ataquesGanhos == string.Empty ? ataquesGanhos + " Bola Negra" : ataquesGanhos + ", Bola Negra";
            }
        }

        // By the same precedence: Mew or Mewtwo from level 30, or Butterfree from level 11.
        if (nivel >= 30 && (mineMonster == "Mew" || mineMonster == "Mewtwo") || nivel >= 11 && mineMonster == "Butterfree")
        {
            if (PlayerPrefs.GetInt("bolaPsiquica" + mm) == 0)
            {
                PlayerPrefs.SetInt("bolaPsiquica" + mm, 1);

                print("Definiu bolaPsiquica");

                if (PlayerPrefs.GetString("ataque1" + mm) == string.Empty)
                {

                    PlayerPrefs.SetString("ataque1" + mm, "bolaPsiquica");
                }
                else if (PlayerPrefs.GetString("ataque2" + mm) == string.Empty)
                {

                    PlayerPrefs.SetString("ataque2" + mm, "bolaPsiquica");
                }

                else if (PlayerPrefs.GetString("ataque3" + mm) == string.Empty)
                {

                    PlayerPrefs.SetString("ataque3" + mm, "bolaPsiquica");
                }

                else if (PlayerPrefs.GetString("ataque4" + mm) == string.Empty)
                {

                    PlayerPrefs.SetString("ataque4" + mm, "bolaPsiquica");
                }

                cronometroLigado = true;
                ataquesGanhos = ataquesGanhos == string.Empty ? ataquesGanhos + " Bola Psiquica" : ataquesGanhos + ", Bola Psiquica";
            }
        }

        // Butterfree can match both this block and the previous one. At level 19 on a first call
        // both are granted, giving "Butterfree ganhou: Bola Psiquica, Vento de Prata".
        if (nivel >= 19)
        {
            if (mineMonster == "Butterfree")
            {
                if (PlayerPrefs.GetInt("ventoDePrata" + mm) == 0)
                {
                    PlayerPrefs.SetInt("ventoDePrata" + mm, 1);

                    print("Definiu ventoDePrata");

                    if (PlayerPrefs.GetString("ataque1" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque1" + mm, "ventoDePrata");
                    }
                    else if (PlayerPrefs.GetString("ataque2" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque2" + mm, "ventoDePrata");
                    }

                    else if (PlayerPrefs.GetString("ataque3" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque3" + mm, "ventoDePrata");
                    }

                    else if (PlayerPrefs.GetString("ataque4" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque4" + mm, "ventoDePrata");
                    }

                    cronometroLigado = true;
                    ataquesGanhos = ataquesGanhos == string.Empty ? ataquesGanhos + " Vento de Prata" : ataquesGanhos + ", Vento de Prata";
                }
            }
        }

        // These four species may already have received bolha from the first block at level 13, so
        // lancarPedra usually lands in the next free slot.
        if (nivel >= 16)
        {
            if (mineMonster == "Omanyte" || mineMonster == "Omastar" || mineMonster == "Kabuto" || mineMonster == "Kabutops")
            {
                if (PlayerPrefs.GetInt("lancarPedra" + mm) == 0)
                {
                    PlayerPrefs.SetInt("lancarPedra" + mm, 1);

                    print("Definiu lancarPedra");

                    if (PlayerPrefs.GetString("ataque1" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque1" + mm, "lancarPedra");
                    }
                    else if (PlayerPrefs.GetString("ataque2" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque2" + mm, "lancarPedra");
                    }

                    else if (PlayerPrefs.GetString("ataque3" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque3" + mm, "lancarPedra");
                    }

                    else if (PlayerPrefs.GetString("ataque4" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque4" + mm, "lancarPedra");
                    }

                    cronometroLigado = true;
                    ataquesGanhos = ataquesGanhos == string.Empty ? ataquesGanhos + " Lançar Pedra" : ataquesGanhos + ", Lançar Pedra";
                }
            }
        }

        // Only Charmander is level-gated (7 or more). Charmeleon, Charizard and Moltres match at
        // any level because the || group sits outside the &&.
        if (nivel >= 7 && mineMonster == "Charmander" || (mineMonster == "Charmeleon" || mineMonster == "Charizard" || mineMonster == "Moltres"))
        {
            if (PlayerPrefs.GetInt("bolaDeFogo" + mm) == 0)
            {
                PlayerPrefs.SetInt("bolaDeFogo" + mm, 1);

                print("Definiu bolaDeFogo");

                if (PlayerPrefs.GetString("ataque1" + mm) == string.Empty)
                {

                    PlayerPrefs.SetString("ataque1" + mm, "bolaDeFogo");
                }
                else if (PlayerPrefs.GetString("ataque2" + mm) == string.Empty)
                {

                    PlayerPrefs.SetString("ataque2" + mm, "bolaDeFogo");
                }

                else if (PlayerPrefs.GetString("ataque3" + mm) == string.Empty)
                {

                    PlayerPrefs.SetString("ataque3" + mm, "bolaDeFogo");
                }

                else if (PlayerPrefs.GetString("ataque4" + mm) == string.Empty)
                {

                    PlayerPrefs.SetString("ataque4" + mm, "bolaDeFogo");
                }

                cronometroLigado = true;
                ataquesGanhos = ataquesGanhos == string.Empty ? ataquesGanhos + " Bola de Fogo" : ataquesGanhos + ", Bola de Fogo";
            }
        }

        // Same grouping: Cubone needs level 7 or more, while Marowak matches at any level.
        if (nivel >= 7 && mineMonster == "Cubone" || mineMonster == "Marowak")
        {
            if (PlayerPrefs.GetInt("ossoBumerangue" + mm) == 0)
            {
                PlayerPrefs.SetInt("ossoBumerangue" + mm, 1);

                if (PlayerPrefs.GetString("ataque1" + mm) == string.Empty)
                {

                    PlayerPrefs.SetString("ataque1" + mm, "ossoBumerangue");
                }
                else if (PlayerPrefs.GetString("ataque2" + mm) == string.Empty)
                {

                    PlayerPrefs.SetString("ataque2" + mm, "ossoBumerangue");
                }

                else if (PlayerPrefs.GetString("ataque3" + mm) == string.Empty)
                {

                    PlayerPrefs.SetString("ataque3" + mm, "ossoBumerangue");
                }

                else if (PlayerPrefs.GetString("ataque4" + mm) == string.Empty)
                {

                    PlayerPrefs.SetString("ataque4" + mm, "ossoBumerangue");
                }

                cronometroLigado = true;
                ataquesGanhos = ataquesGanhos == string.Empty ? ataquesGanhos + " Osso Bumerangue" : ataquesGanhos + ", Osso Bumerangue";
            }
        }

        // Kengaskan, Blastoise and Dragonite get megaSoco at level 25 or more.
        if (nivel >= 25)
        {
            if (mineMonster == "Kengaskan" || mineMonster == "Blastoise" || mineMonster == "Dragonite")
            {
                if (PlayerPrefs.GetInt("megaSoco" + mm) == 0)
                {
                    PlayerPrefs.SetInt("megaSoco" + mm, 1);

                    if (PlayerPrefs.GetString("ataque1" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque1" + mm, "megaSoco");
                    }
                    else if (PlayerPrefs.GetString("ataque2" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque2" + mm, "megaSoco");
                    }

                    else if (PlayerPrefs.GetString("ataque3" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque3" + mm, "megaSoco");
                    }

                    else if (PlayerPrefs.GetString("ataque4" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque4" + mm, "megaSoco");
                    }

                    cronometroLigado = true;
                    ataquesGanhos = ataquesGanhos == string.Empty ? ataquesGanhos + " Mega Soco" : ataquesGanhos + ", Mega Soco";
                }
            }
        }

        if (nivel >= 7)
        {
            if (mineMonster == "Caterpie" || mineMonster == "Ratata" || mineMonster == "Raticate" || mineMonster == "Tauros")
            {
                if (PlayerPrefs.GetInt("cabecada" + mm) == 0)
                {
                    PlayerPrefs.SetInt("cabecada" + mm, 1);

                    if (PlayerPrefs.GetString("ataque1" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque1" + mm, "cabecada");
                    }
                    else if (PlayerPrefs.GetString("ataque2" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque2" + mm, "cabecada");
                    }

                    else if (PlayerPrefs.GetString("ataque3" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque3" + mm, "cabecada");
                    }

                    else if (PlayerPrefs.GetString("ataque4" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque4" + mm, "cabecada");
                    }

                    cronometroLigado = true;
                    ataquesGanhos = ataquesGanhos == string.Empty ? ataquesGanhos + " Cabeçada" : ataquesGanhos + ", Cabeçada";
                }
            }
        }

        // Blastoise and Dragonite at 25 match both this block and megaSoco. A Blastoise reaching
        // 25 with bolha already granted gets "Blastoise ganhou: Mega Soco, Golpe de Corpo".
        if (nivel >= 25)
        {
            if (mineMonster == "Kengaskan" || mineMonster == "Snorlax" || mineMonster == "Tauros" || mineMonster == "Blastoise"
            || mineMonster == "Dragonite")
            {
                if (PlayerPrefs.GetInt("golpeDeCorpo" + mm) == 0)
                {
                    PlayerPrefs.SetInt("golpeDeCorpo" + mm, 1);

                    if (PlayerPrefs.GetString("ataque1" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque1" + mm, "golpeDeCorpo");
                    }
                    else if (PlayerPrefs.GetString("ataque2" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque2" + mm, "golpeDeCorpo");
                    }

                    else if (PlayerPrefs.GetString("ataque3" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque3" + mm, "golpeDeCorpo");
                    }

                    else if (PlayerPrefs.GetString("ataque4" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque4" + mm, "golpeDeCorpo");
                    }

                    cronometroLigado = true;
                    ataquesGanhos = ataquesGanhos == string.Empty ? ataquesGanhos + " Golpe de Corpo" : ataquesGanhos + ", Golpe de Corpo";
                }
            }
        }

        // Each species has its own threshold: Scyther 41, Pinsir 29, Beedrill 25.
        if (mineMonster == "Scyther" && nivel >= 41 ||
            mineMonster == "Pinsir" && nivel >= 29 ||
            mineMonster == "Beedrill" && nivel >= 25)
        {
            if (PlayerPrefs.GetInt("tesouraX" + mm) == 0)
            {
                PlayerPrefs.SetInt("tesouraX" + mm, 1);

                if (PlayerPrefs.GetString("ataque1" + mm) == string.Empty)
                {

                    PlayerPrefs.SetString("ataque1" + mm, "tesouraX");
                }
                else if (PlayerPrefs.GetString("ataque2" + mm) == string.Empty)
                {

                    PlayerPrefs.SetString("ataque2" + mm, "tesouraX");
                }

                else if (PlayerPrefs.GetString("ataque3" + mm) == string.Empty)
                {

                    PlayerPrefs.SetString("ataque3" + mm, "tesouraX");
                }

                else if (PlayerPrefs.GetString("ataque4" + mm) == string.Empty)
                {

                    PlayerPrefs.SetString("ataque4" + mm, "tesouraX");
                }

                cronometroLigado = true;
                ataquesGanhos = ataquesGanhos == string.Empty ? ataquesGanhos + " Tesoura-X" : ataquesGanhos + ", Tesoura-X";
            }
        }

        // Pidgey, Pidgeotto, Pidgeot and Articuno get rajada at level 9 or more.
        if (nivel >= 9)
        {
            if (mineMonster == "Pidgey" || mineMonster == "Pidgeotto" || mineMonster == "Pidgeot" || mineMonster == "Articuno")
            {
                if (PlayerPrefs.GetInt("rajada" + mm) == 0)
                {
                    PlayerPrefs.SetInt("rajada" + mm, 1);

                    print("Definiu rajada");
                
                    if (PlayerPrefs.GetString("ataque1" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque1" + mm, "rajada");
                    }
                    else if (PlayerPrefs.GetString("ataque2" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque2" + mm, "rajada");
                    }

                    else if (PlayerPrefs.GetString("ataque3" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque3" + mm, "rajada");
                    }

                    else if (PlayerPrefs.GetString("ataque4" + mm) == string.Empty)
                    {

                        PlayerPrefs.SetString("ataque4" + mm, "rajada");
                    }

                    cronometroLigado = true;
                    ataquesGanhos = ataquesGanhos == string.Empty ? ataquesGanhos + " Rajada De Vento" : ataquesGanhos + ", Rajada De Vento";
                }
            }
        }

        // Pidgey needs 33, Pidgeotto 37 and Pidgeot 38, while Moltres and Charizard match at any
        // level. A Charizard therefore reaches both this block and bolaDeFogo on its first call.
        if (mineMonster == "Pidgey" && nivel >= 33 ||
            mineMonster == "Pidgeotto" && nivel >= 37 ||
            mineMonster == "Pidgeot" && nivel >= 38 ||
            mineMonster == "Moltres" || mineMonster == "Charizard")
        {
            if (PlayerPrefs.GetInt("ataqueDeAsa" + mm) == 0)
            {
                PlayerPrefs.SetInt("ataqueDeAsa" + mm, 1);

                print("Definiu ataqueDeAsa");

                if (PlayerPrefs.GetString("ataque1" + mm) == string.Empty)
                {

                    PlayerPrefs.SetString("ataque1" + mm, "ataqueDeAsa");
                }
                else if (PlayerPrefs.GetString("ataque2" + mm) == string.Empty)
                {

                    PlayerPrefs.SetString("ataque2" + mm, "ataqueDeAsa");
                }

                else if (PlayerPrefs.GetString("ataque3" + mm) == string.Empty)
                {

                    PlayerPrefs.SetString("ataque3" + mm, "ataqueDeAsa");
                }

                else if (PlayerPrefs.GetString("ataque4" + mm) == string.Empty)
                {

                    PlayerPrefs.SetString("ataque4" + mm, "ataqueDeAsa");
                }

                cronometroLigado = true;
                ataquesGanhos = ataquesGanhos == string.Empty ? ataquesGanhos + " Ataque de Asa" : ataquesGanhos + ", Ataque de Asa";
            }
        }

        // A line is written only when at least one block granted something in this call.
        if (cronometroLigado)
        {
            ataquesGanhos = mineMonster + " ganhou: " + ataquesGanhos;
            // Each call adds its own line, so several calls within five seconds stack up. Starting
            // from empty text, the result begins with a line break before "Squirtle ganhou:
            // Bolha".
            recebeuAtaque.text = recebeuAtaque.text + "\n" + ataquesGanhos;
            ataquesGanhos = string.Empty;
            // Restarting the count gives the newest line a full five seconds before Update clears
            // every line.
            cronometro = 0;
        }
    }
}
