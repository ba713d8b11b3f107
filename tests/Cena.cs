using System;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The host's part in the tests: opens a scene with empty saves and builds the objects that a
/// script reads, as the engine's scene would.
/// </summary>
public static class Cena
{
    /// <summary>Opens the scene with no save, no script errors and fixed random draws.</summary>
    public static void Abrir(string nome)
    {
        Host.OpenScene(nome);
        PlayerPrefs.DeleteAll();
        Host.Errors.Clear();
        UnityEngine.Random.InitState(7);
    }

    /// <summary>A new object of the scene carrying the script, its empty public fields filled.</summary>
    public static T Criar<T>(string tag = null) where T : Component
    {
        var go = new GameObject(typeof(T).Name);
        if (tag != null) go.tag = tag;
        return Ligar(go.AddComponent<T>());
    }

    /// <summary>Fills each empty public field that holds an engine object with a new one of its kind.</summary>
    public static T Ligar<T>(T script) where T : Component
    {
        foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            if (!typeof(UnityEngine.Object).IsAssignableFrom(f.FieldType) || (UnityEngine.Object)f.GetValue(script)) continue;
            if (f.FieldType == typeof(GameObject)) f.SetValue(script, new GameObject(f.Name));
            else if (typeof(Component).IsAssignableFrom(f.FieldType)) f.SetValue(script, new GameObject(f.Name).AddComponent(f.FieldType));
            else f.SetValue(script, Activator.CreateInstance(f.FieldType));
        }
        return script;
    }

    /// <summary>Runs the frames and fails on any error that a script threw meanwhile.</summary>
    public static void Quadros(int n, float passo = 0.1f)
    {
        Host.Frames(n, passo);
        Assert.Empty(Host.Errors);
    }

    /// <summary>Sets the moment that SistemaDeHora last took as "now" (each frame takes it again).</summary>
    public static void Relogio(SistemaDeHora h, DateTime t)
    {
        typeof(SistemaDeHora).GetField("data", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(h, t);
    }

    public static string Ativa => UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
}
