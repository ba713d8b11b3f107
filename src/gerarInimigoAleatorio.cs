/*
 * Picks one creature at random when the object starts, weighting the choice by the saved level of
 * the selected creature, then activates the matching scene object and keeps its Animator. Start
 * draws a float and walks a tiered chain of thresholds to set the name in mineMonster, sometimes
 * handing off to gerarRaro or gerarLendario, which draw again on the shared aleatorio field and
 * overwrite the name. A second chain then maps that name to one of the GameObject fields, so every
 * name the draws write must match a string in that chain exactly.
 */
using System;
using UnityEngine;

public class gerarInimigoAleatorio : MonoBehaviour
{
    public Animator animeAtivo;

    /// <summary>
    /// Object to show. It is public, so if the name matches no branch of the mapping chain it keeps
    /// whatever it held before Start ran.
    /// </summary>
    public GameObject mineMonsterAtivo;
    /// <summary>
    /// One object per creature name, assigned outside this code; Start activates only the one it
    /// picks.
    /// </summary>
    public GameObject mineMonsterBulbasaur,mineMonsterYvisaur,mineMonsterVenosaur;
    public GameObject mineMonsterCharmander,mineMonsterCharmeleon,mineMonsterCharizard;
    public GameObject mineMonsterSquirtle,mineMonsterWartotle,mineMonsterBlastoise;
    public GameObject mineMonsterCaterpie,mineMonsterMetapod,mineMonsterButterfree;
    public GameObject mineMonsterWeedle,mineMonsterKakuna,mineMonsterBeedrill;
    public GameObject mineMonsterPidgey,mineMonsterPidgeotto,mineMonsterPidgeot;
    public GameObject mineMonsterRatata,mineMonsterRaticate;
    public GameObject mineMonsterGastly,mineMonsterHaunter,mineMonsterGengar;
    public GameObject mineMonsterCubone,mineMonsterKengaskan;
    public GameObject mineMonsterScyther,mineMonsterPinsir;
    public GameObject mineMonsterTauros;
    public GameObject mineMonsterOmanyte,mineMonsterOmastar;
    public GameObject mineMonsterKabuto,mineMonsterKabutops;
    public GameObject mineMonsterSnorlax;
    public GameObject mineMonsterMarowak;
    public GameObject mineMonsterArticuno,mineMonsterZapdos,mineMonsterMoltres;
    public GameObject mineMonsterDratini,mineMonsterDragonair,mineMonsterDragonite; 
    public GameObject mineMonsterMewtwo,mineMonsterMew;

    /// <summary>
    /// Shared by Start and both helper draws: Start compares it against thresholds on a 1 to 100
    /// scale, while the helpers overwrite it on their own scales of 0 to 100 integers and 0 to 1
    /// floats.
    /// </summary>
    private float aleatorio;
    /// <summary>
    /// Name picked by the draws and used as the lookup key by the mapping chain in Start, so its
    /// spelling must match in both places.
    /// </summary>
    public string mineMonster;
    /// <summary>
    /// Saved level that decides which probability table Start uses.
    /// </summary>
    private int nivelDoPlayer;


    void Start() {
        // The level key is built from the selected index, so a stored mmSelecionado of 3 reads
        // nivel3. PlayerPrefs.GetInt returns 0 for a missing key, which lands in the lowest tier.
        nivelDoPlayer=PlayerPrefs.GetInt("nivel"+PlayerPrefs.GetInt("mmSelecionado"));
        // The float overload of Random.Range yields any value from 1 to 100, so the fractional
        // bounds below (1.5f for the rare branch, 99.8f for the legendary one) can be reached.
        aleatorio = UnityEngine.Random.Range(1f,100f);
        
        // Tiers are checked from the highest down: 100 and above, 11 to 99, 6 to 10, and
        // everything else including 0. Within a tier each branch covers the span from the previous
        // threshold up to its own, so a roll of 30 here gives Weedle because it fails every test
        // up to 24 and passes the one at 33.
        if(nivelDoPlayer>=100){

            // Rolls below 1.5 cover 0.5 of the 99-wide range, about 0.5 percent, and go to the
            // rare table.
            if(aleatorio<1.5f){
                gerarRaro();
            }else if(aleatorio<9){
                mineMonster="Caterpie";
            }else if(aleatorio<20){
                mineMonster="Metapod";
            }else if(aleatorio<24){
                mineMonster="Butterfree";
            }else if(aleatorio<33){
                mineMonster="Weedle";
            }else if(aleatorio<37){
                mineMonster="Kakuna";
            }else if(aleatorio<42){
                mineMonster="Beedrill";
            }else if(aleatorio<47){
                mineMonster="Pidgey";
            }else if(aleatorio<52){
                mineMonster="Pidgeotto";
            }else if(aleatorio<59){
                mineMonster="Ratata";
            }else if(aleatorio<64){
                mineMonster="Raticate";
            }else if(aleatorio<68){
                mineMonster="Bulbasaur";
            }else if(aleatorio<73){
                mineMonster="Yvisaur";
            }else if(aleatorio<78){
                mineMonster="Charmander";
            }else if(aleatorio<82){
                mineMonster="Charmeleon";
            }else if(aleatorio<88){
                mineMonster="Squirtle";
            }else if(aleatorio<91){
                mineMonster="Wartotle";
            }else if(aleatorio<95){
                mineMonster="Gastly";
            }else if(aleatorio<99.8f){
                mineMonster="Cubone";
            }else if(aleatorio<=100){
                gerarLendario();
            }



        }else if(nivelDoPlayer>10){
            // The rare and legendary edges match the tier above. This tier has no Pidgeotto or
            // Raticate, and Caterpie gets 8.5 points of the range, from 1.5 to 10.
            if(aleatorio<1.5f){
                gerarRaro();
            }else if(aleatorio<10){
                mineMonster="Caterpie";
            }else if(aleatorio<23){
                mineMonster="Metapod";
            }else if(aleatorio<27){
                mineMonster="Butterfree";
            }else if(aleatorio<36){
                mineMonster="Weedle";
            }else if(aleatorio<48){
                mineMonster="Kakuna";
            }else if(aleatorio<53){
                mineMonster="Beedrill";
            }else if(aleatorio<60){
                mineMonster="Pidgey";
            }else if(aleatorio<67){
                mineMonster="Ratata";
            }else if(aleatorio<72){
                mineMonster="Bulbasaur";
            }else if(aleatorio<75){
                mineMonster="Yvisaur";
            }else if(aleatorio<80){
                mineMonster="Charmander";
            }else if(aleatorio<83){
                mineMonster="Charmeleon";
            }else if(aleatorio<88){
                mineMonster="Squirtle";
            }else if(aleatorio<91){
                mineMonster="Wartotle";
            }else if(aleatorio<95){
                mineMonster="Gastly";
            }else if(aleatorio<99.8f){
                mineMonster="Cubone";
            }else if(aleatorio<=100){
                gerarLendario();
            }
        }else if(nivelDoPlayer>5){
            // Compared with the tier above, the common bands are wider: Caterpie now spans 1.5 to
            // 17, about 16 percent of rolls.
            if(aleatorio<1.5f){
                gerarRaro();
            }else if(aleatorio<17){
                mineMonster="Caterpie";
            }else if(aleatorio<24){
                mineMonster="Metapod";
            }else if(aleatorio<29){
                mineMonster="Butterfree";
            }else if(aleatorio<44){
                mineMonster="Weedle";
            }else if(aleatorio<50){
                mineMonster="Kakuna";
            }else if(aleatorio<55){
                mineMonster="Beedrill";
            }else if(aleatorio<65){
                mineMonster="Pidgey";
            }else if(aleatorio<75){
                mineMonster="Ratata";
            }else if(aleatorio<79){
                mineMonster="Bulbasaur";
            }else if(aleatorio<81){
                mineMonster="Yvisaur";
            }else if(aleatorio<85){
                mineMonster="Charmander";
            }else if(aleatorio<87){
                mineMonster="Charmeleon";
            }else if(aleatorio<91){
                mineMonster="Squirtle";
            }else if(aleatorio<93){
                mineMonster="Wartotle";
            }else if(aleatorio<95){
                mineMonster="Gastly";
            }else if(aleatorio<99.8f){
                mineMonster="Cubone";
            }else if(aleatorio<=100){
                gerarLendario();
            }
        }else{
            // Lowest tier, also reached when the stored level is 0 or missing. It has eight common
            // names plus the rare and legendary draws, with Caterpie and Weedle each taking
            // roughly 30 percent.
            if(aleatorio<1.5f){
                gerarRaro();
            }else if(aleatorio<31){
                mineMonster="Caterpie";
            }else if(aleatorio<61){
                mineMonster="Weedle";
            }else if(aleatorio<76){
                mineMonster="Ratata";
            }else if(aleatorio<91){
                mineMonster="Pidgey";
            }else if(aleatorio<93){
                mineMonster="Bulbasaur";
            }else if(aleatorio<95){
                mineMonster="Charmander";
            }else if(aleatorio<97){
                mineMonster="Squirtle";
            }else if(aleatorio<99.8f){
                mineMonster="Gastly";
            }else if(aleatorio<=100){
                gerarLendario();
            }
        }

        // Names are matched by exact, case-sensitive string comparison; the first matching branch
        // wins and the rest are skipped.
        if(mineMonster=="Bulbasaur"){
                mineMonsterAtivo=mineMonsterBulbasaur;
            }else if(mineMonster=="Yvisaur"){
                mineMonsterAtivo=mineMonsterYvisaur;
            }else if(mineMonster=="Venosaur"){
                mineMonsterAtivo=mineMonsterVenosaur;
            }else if(mineMonster=="Charmander"){
                mineMonsterAtivo=mineMonsterCharmander;
            }else if(mineMonster=="Charmeleon"){
                mineMonsterAtivo=mineMonsterCharmeleon;
            }else if(mineMonster=="Charizard"){
                mineMonsterAtivo=mineMonsterCharizard;
            }else if(mineMonster=="Squirtle"){
                mineMonsterAtivo=mineMonsterSquirtle;
            }else if(mineMonster=="Wartotle"){
                mineMonsterAtivo=mineMonsterWartotle;
            }else if(mineMonster=="Blastoise"){
                mineMonsterAtivo=mineMonsterBlastoise;
            }else if(mineMonster=="Caterpie"){
                mineMonsterAtivo=mineMonsterCaterpie;
            }else if(mineMonster=="Metapod"){
                mineMonsterAtivo=mineMonsterMetapod;
            }else if(mineMonster=="Butterfree"){
                mineMonsterAtivo=mineMonsterButterfree;
            }else if(mineMonster=="Weedle"){
                mineMonsterAtivo=mineMonsterWeedle;
            }else if(mineMonster=="Kakuna"){
                mineMonsterAtivo=mineMonsterKakuna;
            }else if(mineMonster=="Beedrill"){
                mineMonsterAtivo=mineMonsterBeedrill;
            }else if(mineMonster=="Pidgey"){
                mineMonsterAtivo=mineMonsterPidgey;
            }else if(mineMonster=="Pidgeotto"){
                mineMonsterAtivo=mineMonsterPidgeotto;
            }else if(mineMonster=="Pidgeot"){
                mineMonsterAtivo=mineMonsterPidgeot;
            }else if(mineMonster=="Ratata"){
                mineMonsterAtivo=mineMonsterRatata;
            }else if(mineMonster=="Raticate"){
                mineMonsterAtivo=mineMonsterRaticate;
            }else if(mineMonster=="Gastly"){
                mineMonsterAtivo=mineMonsterGastly;
            }else if(mineMonster=="Haunter"){
                mineMonsterAtivo=mineMonsterHaunter;
            }else if(mineMonster=="Gengar"){
                mineMonsterAtivo=mineMonsterGengar;
            }else if(mineMonster=="Cubone"){
                mineMonsterAtivo=mineMonsterCubone;
            }else if(mineMonster=="Marowak"){
                mineMonsterAtivo=mineMonsterMarowak;
            }else if(mineMonster=="Kengaskan"){
                mineMonsterAtivo=mineMonsterKengaskan;
            }else if(mineMonster=="Scyther"){
                mineMonsterAtivo=mineMonsterScyther;
            }
            else if(mineMonster=="Pinsir"){
                mineMonsterAtivo=mineMonsterPinsir;
            }
            else if(mineMonster=="Tauros"){
                mineMonsterAtivo=mineMonsterTauros;
            }
            else if(mineMonster=="Omanyte"){
                mineMonsterAtivo=mineMonsterOmanyte;
            }
            else if(mineMonster=="Omastar"){
                mineMonsterAtivo=mineMonsterOmastar;
            }
            else if(mineMonster=="Kabuto"){
                mineMonsterAtivo=mineMonsterKabuto;
            }
            else if(mineMonster=="Kabutops"){
                mineMonsterAtivo=mineMonsterKabutops;
            }
            else if(mineMonster=="Snorlax"){
                mineMonsterAtivo=mineMonsterSnorlax;
            }
            else if(mineMonster=="Articuno"){
                mineMonsterAtivo=mineMonsterArticuno;
            }
            else if(mineMonster=="Zapdos"){
                mineMonsterAtivo=mineMonsterZapdos;
            }
            else if(mineMonster=="Moltres"){
                mineMonsterAtivo=mineMonsterMoltres;
            }
            else if(mineMonster=="Dratini"){
                mineMonsterAtivo=mineMonsterDratini;
            }
            else if(mineMonster=="Dragonair"){
                mineMonsterAtivo=mineMonsterDragonair;
            }
            else if(mineMonster=="Dragonite"){
                mineMonsterAtivo=mineMonsterDragonite;
            }
            else if(mineMonster=="Mewtwo"){
                mineMonsterAtivo=mineMonsterMewtwo;
            }
            else if(mineMonster=="Mew"){
                mineMonsterAtivo=mineMonsterMew;
            }
        
        // This runs after the mapping, so the Animator comes from the newly chosen object.
        // GetComponent gives null if that object has none.
        animeAtivo=mineMonsterAtivo.GetComponent<Animator>();
        // Only the chosen object is switched on here; the other creature objects are left as they
        // are.
        mineMonsterAtivo.SetActive(true);



    }
/// <summary>
/// Replaces the name Start would have set with one of five legendary names, which Start then maps
/// like any other.
/// </summary>
private void gerarLendario(){
        // The integer overload excludes its max, so this yields whole numbers from 0 to 100, which
        // is 101 values, stored in the float field.
        aleatorio=UnityEngine.Random.Range(0,101);
        // Counting those values: Articuno (0 to 25) gets 26 of 101, Zapdos and Moltres get 25
        // each, Mewtwo (76 to 90) gets 15, and Mew (91 to 100) gets the last 10.
        if(aleatorio<26){
            mineMonster="Articuno";
        }else if(aleatorio<51){
            mineMonster="Zapdos";
        }else if(aleatorio<76){
            mineMonster="Moltres";
        }else if(aleatorio<91){
            mineMonster="Mewtwo";
        }else if(aleatorio<=101){
            mineMonster="Mew";
        }
}
/// <summary>
/// Replaces the name with one of eight rare names from a fresh 0 to 1 roll. Overwriting aleatorio
/// here does not affect Start, which has already chosen its branch and reads only mineMonster
/// afterwards.
/// </summary>
private void gerarRaro(){
        aleatorio = UnityEngine.Random.Range(0.0f,1.0f);
        // Band widths: Dratini, Snorlax, Kengaskan and Scyther get 5 percent each, and Omanyte,
        // Kabuto, Tauros and Pinsir get 20 percent each. A roll of 0.4 lands in Kabuto.
        if(aleatorio<0.05){
            mineMonster="Dratini";
        }else if(aleatorio<0.10f && aleatorio>=0.05f){
            mineMonster="Snorlax";
        }else if(aleatorio<0.15f && aleatorio>=0.10f){
            mineMonster="Kengaskan";
        }else if(aleatorio<0.35f && aleatorio>=0.15f){
            mineMonster="Omanyte";
        }else if(aleatorio<0.55f && aleatorio>=0.35f){
            mineMonster="Kabuto";
        }else if(aleatorio<0.75f && aleatorio>=0.55f){
            mineMonster="Tauros";
        }else if(aleatorio<0.95f && aleatorio>=0.75f){
            mineMonster="Pinsir";
        }else if(aleatorio<=1.00f && aleatorio>=0.95f){
            mineMonster="Scyther";
        }
}


}
