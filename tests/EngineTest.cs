using System;
using System.IO;
using UnityEngine;
using Xunit;

// The stand-in's engine state is global, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on an empty engine, with the statics a fresh game starts with.
/// </summary>
public abstract class EngineTest
{
    protected EngineTest()
    {
        Host.Boot();
        GameManager.score = 0;
        admob2.lives = 3;
    }

    /// <summary>
    /// What the action writes to standard output, or to standard error.
    /// </summary>
    protected static string Capture(Action action, bool error = false)
    {
        var old = error ? Console.Error : Console.Out;
        var writer = new StringWriter();
        if (error) Console.SetError(writer); else Console.SetOut(writer);
        try
        {
            action();
        }
        finally
        {
            if (error) Console.SetError(old); else Console.SetOut(old);
        }
        return writer.ToString();
    }

    protected static void PressStart()
    {
        UnityEngine.Object.FindObjectOfType<GameManager>().aktifBladeGroupPanelDanPanelPanel();
    }

    protected static Collider2D Blade()
    {
        return GameObject.Find("Blade").GetComponent<Collider2D>();
    }

    protected static Collision2D Touch(string tag)
    {
        return new Collision2D(new GameObject(tag) { tag = tag });
    }
}
