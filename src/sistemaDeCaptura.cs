/*
 * Computes a capture value for a creature from its name string, its level and an accessory type.
 * rateDeCaptura takes the creature's base value, subtracts 0.01 per level, clamps negatives to
 * zero and multiplies by the accessory factor. The result is kept in chanceDePegar, which is reset
 * on each call. Names missing from the table and accessory types other than 4 both count as 1.
 */
using UnityEngine;

public class sistemaDeCaptura : MonoBehaviour {
	
	/// <summary>
	/// Holds only the latest result; it is set back to zero at the start of each call, so calls
	/// never accumulate.
	/// </summary>
	private float chanceDePegar;
	
	public float rateDeCaptura (int level, string mineMonster, int tipoDeAcessorio)  
	{
		chanceDePegar = 0;
		// Base value minus 0.01 per level, e.g. a level 50 "Pidgey" gives 12 - 0.5 = 11.5; high
		// levels on low-base creatures stop at zero, which the roll of 0 still catches.
		chanceDePegar  += (calcularParaMineMonsterChanceDeCaptura(mineMonster) - level*0.01f);
		if (chanceDePegar < 0) {
			chanceDePegar = 0;
		}
		// The accessory scales the whole result, so type 4 turns 11.5 into 1725; nothing here
		// clamps the value from above.
		chanceDePegar *= calcularParaAcessorioChanceDeCaptura(tipoDeAcessorio);
		return chanceDePegar;
	}

	/// <summary>
	/// Matching is exact and case-sensitive. Each evolution line descends, e.g. Caterpie 15,
	/// Metapod 10, Butterfree 5.
	/// </summary>
	private float calcularParaMineMonsterChanceDeCaptura(string mineMonster)
	{
		switch (mineMonster)
		{
		case "Bulbasaur":
			return 4;
		case "Yvisaur":
			return 2.5f;
		case "Venosaur":
			return 1;
			
		case "Charmander":
			return 4;
		case "Charmeleon":
			return 2.5f;
		case "Charizard":
			return 1;
			
		case "Squirtle":
			return 4;
		case "Wartotle":
			return 2.5f;
		case "Blastoise":
			return 1;
			
		case "Caterpie":
			return 15;
		case "Metapod":
			return 10;
		case "Butterfree":
			return 5;
		
		case "Weedle":
			return 15;
		case "Kakuna":
			return 10;
		case "Beedrill":
			return 5;
			
		case "Pidgey":
			return 12;
		case "Pidgeotto":
			return 7;
		case "Pidgeot":
			return 2;
			
		case "Ratata":
			return 14;
		case "Raticate":
			return 5;
			
		case "Gastly":
			return 5;
		case "Haunter":
			return 2;
		case "Gengar":
			return 1;
			
		case "Cubone":
			return 8;
		case "Marowak":
			return 1.5f;
		case "Kengaskan":
			return 0.8f;
			
		case "Scyther":
			return 1.2f;
			
		case "Pinsir":
			return 2;
			
		case "Tauros":
			return 2.5f;
			
		case "Omanyte":
			return 2;
		case "Omastar":
			return 1;
			
		case "Kabuto":
			return 2;
		case "Kabutops":
			return 1;
			
		case "Snorlax":
			return 0.8f;
			
		case "Articuno":
			return 0.25f;
		case "Zapdos":
			return 0.25f;
		case "Moltres":
			return 0.25f;
			
		case "Dratini":
			return 1.5f;
		case "Dragonair":
			return 1;
		case "Dragonite":
			return 0.8f;
			
		case "Mewtwo":
			return 0.15f;
		case "Mew":
			return 0.15f;
		}
		
		// Any unlisted name, including null, falls through to this neutral base of 1.
		return 1;
	}
	
	/// <summary>
	/// Only type 4 changes the value; type 1 and every other number give a factor of 1.
	/// </summary>
	private float calcularParaAcessorioChanceDeCaptura(int tipoDeAcessorio)
	{
		switch (tipoDeAcessorio)
		{
		case 1:
			return 1;
		case 4:
			return 150;
		}
		
		return 1;
	}
}
