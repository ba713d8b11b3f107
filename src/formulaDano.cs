/*
 * Computes attack damage for the attack scripts in this document. dano turns level, move power,
 * attack and defence into a base value. It multiplies that by 1.5 when either of the user's types
 * equals the attack type, by the type multiplier from definirDanoDeVantagem, and by a percentage
 * roll. definirDanoDeVantagem checks the attack type against the defender's two types and yields
 * 0, 1 or 2. Types are compared as exact, case-sensitive strings, so any spelling not listed
 * counts as neutral.
 */
using UnityEngine;

public class formulaDano : MonoBehaviour {

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    /// <summary>
    /// Works as one chain of early returns. For each attack type, a match on either defender type
    /// gives 2; Eletrico and Terra then check for a 0; otherwise that type's last branch returns 1.
    /// The result is capped at 2: Fogo against a Planta and Gelo defender still returns 2, because
    /// the first match returns before the second type is weighed. No input yields a value between 0
    /// and 1.
    /// </summary>
    float definirDanoDeVantagem(string tipoDoAtaque, string tipo1DoInimigo, string tipo2DoInimigo)
    {
        // Normal checks for Fantasma before its fallback, so a Normal attack returns 0 against a
        // Fantasma defender and 1 against any other.
        if (tipoDoAtaque == "Normal")
        {
            if (tipo1DoInimigo == "Fantasma" || tipo2DoInimigo == "Fantasma")
            {
                return 0;
            }
        }
        if (tipoDoAtaque == "Normal")
        {
            return 1;
        }

//ATAQUES DE FOGO
        if (tipoDoAtaque == "Fogo")
        {
            // Type 1 and type 2 are tested in separate blocks with the same list, so a match on
            // either one alone returns 2.
            if (tipo1DoInimigo == "Planta"|| tipo1DoInimigo == "Gelo" || tipo1DoInimigo == "Venenoso"|| tipo1DoInimigo == "Inseto" || tipo1DoInimigo == "Metalico")
            {
                return 2;
            }
        }
        if (tipoDoAtaque == "Fogo")
        {
            if (tipo2DoInimigo == "Planta" || tipo2DoInimigo == "Gelo" || tipo2DoInimigo == "Venenoso" || tipo2DoInimigo == "Inseto" || tipo2DoInimigo == "Metalico")
            {
                return 2;
            }
        }
        if (tipoDoAtaque == "Fogo")
        {
            return 1;
        }

//ATAQUES DE AGUA
        if (tipoDoAtaque == "Agua")
        {
            if (tipo1DoInimigo == "Pedra" || tipo1DoInimigo == "Terra" || tipo1DoInimigo == "Fogo")
            {
                return 2;
            }
        }
        if (tipoDoAtaque == "Agua")
        {
            if (tipo2DoInimigo == "Pedra" || tipo2DoInimigo == "Terra" || tipo2DoInimigo == "Fogo")
            {
                return 2;
            }
        }
        if (tipoDoAtaque == "Agua")
        {
            return 1;
        }

//ATAQUES DE PLANTA
        if (tipoDoAtaque == "Planta")
        {
            if (tipo1DoInimigo == "Pedra" || tipo1DoInimigo == "Terra" || tipo1DoInimigo == "Agua")
            {
                return 2;
            }
        }
        if (tipoDoAtaque == "Planta")
        {
            if (tipo2DoInimigo == "Pedra" || tipo2DoInimigo == "Terra" || tipo2DoInimigo == "Agua")
            {
                return 2;
            }
        }
        if (tipoDoAtaque == "Planta")
        {
            return 1;
        }

//ATAQUES DE INSETO
        if (tipoDoAtaque == "Inseto")
        {
            if (tipo1DoInimigo == "Planta" || tipo1DoInimigo == "Fada" || tipo1DoInimigo == "Lutador")
            {
                return 2;
            }
        }
        if (tipoDoAtaque == "Inseto")
        {
            if (tipo2DoInimigo == "Planta" || tipo2DoInimigo == "Fada" || tipo2DoInimigo == "Lutador")
            {
                return 2;
            }
        }
        if (tipoDoAtaque == "Inseto")
        {
            return 1;
        }

//ATAQUES DE PEDRA
        if (tipoDoAtaque == "Pedra")
        {
            if (tipo1DoInimigo == "Fogo" || tipo1DoInimigo == "Eletrico" || tipo1DoInimigo == "Voador" || tipo1DoInimigo == "Venenoso")
            {
                return 2;
            }
        }
        if (tipoDoAtaque == "Pedra")
        {
            if (tipo2DoInimigo == "Fogo" || tipo2DoInimigo == "Eletrico" || tipo2DoInimigo == "Voador" || tipo2DoInimigo == "Venenoso")
            {
                return 2;
            }
        }
        if (tipoDoAtaque == "Pedra")
        {
            return 1;
        }

//ATAQUES DE GELO
        if (tipoDoAtaque == "Gelo")
        {
            if (tipo1DoInimigo == "Planta" || tipo1DoInimigo == "Terra" || tipo1DoInimigo == "Voador" || tipo1DoInimigo == "Dragao")
            {
                return 2;
            }
        }
        if (tipoDoAtaque == "Gelo")
        {
            if (tipo2DoInimigo == "Planta" || tipo2DoInimigo == "Terra" || tipo2DoInimigo == "Voador" || tipo2DoInimigo == "Dragao")
            {
                return 2;
            }
        }
        if (tipoDoAtaque == "Gelo")
        {
            return 1;
        }

//ATAQUES DE ELETRICO
        if (tipoDoAtaque == "Eletrico")
        {
            if (tipo1DoInimigo == "Agua" || tipo1DoInimigo == "Voador")
            {
                return 2;
            }
        }
        if (tipoDoAtaque == "Eletrico")
        {
            if (tipo2DoInimigo == "Agua" || tipo2DoInimigo == "Voador")
            {
                return 2;
            }
        }
        // The 0 check comes after both advantage checks, so an Eletrico attack on a defender typed
        // Agua and Pedra returns 2, not 0.
        if (tipoDoAtaque == "Eletrico")
        {
            if (tipo1DoInimigo == "Pedra" || tipo2DoInimigo == "Pedra")
            {
                return 0;
            }
        }
        if (tipoDoAtaque == "Eletrico")
        {
            return 1;
        }

//ATAQUES DE TERRA
        if (tipoDoAtaque == "Terra")
        {
            if (tipo1DoInimigo == "Venenoso" || tipo1DoInimigo == "Pedra" || tipo1DoInimigo == "Fogo" || tipo1DoInimigo == "Eletrico")
            {
                return 2;
            }
        }
        if (tipoDoAtaque == "Terra")
        {
            if (tipo2DoInimigo == "Venenoso" || tipo2DoInimigo == "Pedra" || tipo2DoInimigo == "Fogo" || tipo2DoInimigo == "Eletrico")
            {
                return 2;
            }
        }
        // Same order as Eletrico: a Terra attack on a Fogo and Voador defender returns 2, and only
        // a Voador defender with no listed weakness gets 0.
        if (tipoDoAtaque == "Terra")
        {
            if (tipo1DoInimigo == "Voador" || tipo2DoInimigo == "Voador")
            {
                return 0;
            }
        }
        if (tipoDoAtaque == "Terra")
        {
            return 1;
        }

//ATAQUES DE VOADOR
        if (tipoDoAtaque == "Voador")
        {
            if (tipo1DoInimigo == "Planta" || tipo1DoInimigo == "Lutador" || tipo1DoInimigo == "Inseto" || tipo1DoInimigo == "Terra")
            {
                return 2;
            }
        }
        if (tipoDoAtaque == "Voador")
        {
            if (tipo2DoInimigo == "Planta" || tipo2DoInimigo == "Lutador" || tipo2DoInimigo == "Inseto" || tipo2DoInimigo == "Terra")
            {
                return 2;
            }
        }
        if (tipoDoAtaque == "Voador")
        {
            return 1;
        }

//ATAQUES DE FANTASMA
        if (tipoDoAtaque == "Fantasma")
        {
            // Fantasma has no 0 branch of its own, so it returns 2 against Normal defenders, even
            // though Normal attacks on Fantasma return 0.
            if (tipo1DoInimigo == "Venenoso" || tipo1DoInimigo == "Inseto" || tipo1DoInimigo == "Psiquico" || tipo1DoInimigo == "Fantasma" || tipo1DoInimigo == "Normal" || tipo1DoInimigo == "Lutador")
            {
                return 2;
            }
        }
        if (tipoDoAtaque == "Fantasma")
        {
            if (tipo2DoInimigo == "Venenoso" || tipo2DoInimigo == "Inseto" || tipo2DoInimigo == "Psiquico" || tipo2DoInimigo == "Fantasma" || tipo2DoInimigo == "Normal" || tipo2DoInimigo == "Lutador")
            {
                return 2;
            }
        }
        if (tipoDoAtaque == "Fantasma")
        {
            return 1;
        }

//ATAQUES DE PSIQUICO
        if (tipoDoAtaque == "Psiquico")
        {
            if (tipo1DoInimigo == "Lutador" || tipo1DoInimigo == "Venenoso" || tipo1DoInimigo == "Psiquico" || tipo1DoInimigo == "Fantasma" || tipo1DoInimigo == "Inseto")
            {
                return 2;
            }
        }
        if (tipoDoAtaque == "Psiquico")
        {
            if (tipo2DoInimigo == "Lutador" || tipo2DoInimigo == "Venenoso" || tipo2DoInimigo == "Psiquico" || tipo2DoInimigo == "Fantasma" || tipo2DoInimigo == "Inseto")
            {
                return 2;
            }
        }
        if (tipoDoAtaque == "Psiquico")
        {
            return 1;
        }

//ATAQUES DE DRAGAO
        if (tipoDoAtaque == "Dragao")
        {
            if (tipo1DoInimigo == "Agua" || tipo1DoInimigo == "Fogo" || tipo1DoInimigo == "Planta" || tipo1DoInimigo == "Eletrico" || tipo1DoInimigo == "Dragao")
            {
                return 2;
            }
        }
        if (tipoDoAtaque == "Dragao")
        {
            if (tipo2DoInimigo == "Agua" || tipo2DoInimigo == "Fogo" || tipo2DoInimigo == "Planta" || tipo2DoInimigo == "Eletrico" || tipo2DoInimigo == "Dragao")
            {
                return 2;
            }
        }
        if (tipoDoAtaque == "Dragao")
        {
            return 1;
        }

//ATAQUES DE LUTADOR
        if (tipoDoAtaque == "Lutador")
        {
            // Noturno and Metalico appear only as defender types in this method; no attack branch
            // exists for them.
            if (tipo1DoInimigo == "Inseto" || tipo1DoInimigo == "Pedra" || tipo1DoInimigo == "Noturno" || tipo1DoInimigo == "Normal" || tipo1DoInimigo == "Gelo" || tipo1DoInimigo == "Metalico")
            {
                return 2;
            }
        }
        if (tipoDoAtaque == "Lutador")
        {
            if (tipo2DoInimigo == "Inseto" || tipo2DoInimigo == "Pedra" || tipo2DoInimigo == "Noturno" || tipo2DoInimigo == "Normal" || tipo2DoInimigo == "Gelo" || tipo2DoInimigo == "Metalico")
            {
                return 2;
            }
        }
        if (tipoDoAtaque == "Lutador")
        {
            return 1;
        }

//ATAQUES DE FADA
        if (tipoDoAtaque == "Fada")
        {
            if (tipo1DoInimigo == "Inseto" || tipo1DoInimigo == "Noturno" || tipo1DoInimigo == "Lutador" || tipo1DoInimigo == "Dragao")
            {
                return 2;
            }
        }
        if (tipoDoAtaque == "Fada")
        {
            if (tipo2DoInimigo == "Inseto" || tipo2DoInimigo == "Noturno" || tipo2DoInimigo == "Lutador" || tipo2DoInimigo == "Dragao")
            {
                return 2;
            }
        }
        if (tipoDoAtaque == "Fada")
        {
            return 1;
        }

        // Reached when the attack type matches none of the names above, for example Venenoso,
        // Metalico, Noturno, an empty string or a misspelling. Such an attack is neutral.
        return 1;
    }


    /// <summary>
    /// The attacker's level and stats come first and the defender's types last.
    /// numeroAleatorioEntre85e100 is used as a percentage, so 85 to 100 scale the result to 85% to
    /// 100%. The float result is not rounded, and callers subtract it directly from hp. A defence
    /// of 0 does not throw: float division gives infinity, and with a multiplier of 0 the result
    /// becomes NaN.
    /// </summary>
    public float dano(int nivel, float statusDanoDoAtaque, float statusDeAtqMonstro, float statusDeDefMonstroOposto, 
        float numeroAleatorioEntre85e100, string tipoDoAtaque, string tipo1DoUsuario, string tipo2DoUsuario, string tipo1DoInimigo, string tipo2DoInimigo)
    {
//Stab = Aumento do ataque base em 1.5
//Vantagem = Aumento, dependendo da efetividade do ataque, entre 0 e 2 do ataque base

        return ((((float)nivel * 2 / 5 + 2) * statusDanoDoAtaque * statusDeAtqMonstro / statusDeDefMonstroOposto) / 50 + 2)
            * ((tipo1DoUsuario == tipoDoAtaque || tipo2DoUsuario == tipoDoAtaque) ? 1.5f : 1) * definirDanoDeVantagem(tipoDoAtaque, tipo1DoInimigo, tipo2DoInimigo) * numeroAleatorioEntre85e100 / 100.0f;
    }
}
