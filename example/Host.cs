// The engine's part for the example and the tests: builds the level scenes as a scene file would,
// through the UnityEngine stand-in, and plays frames with a blade that cuts every macaroni and a
// boundary that every crab falls onto.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Host
{
    public const float Delta = 1 / 60f;

    /// <summary>
    /// The name of every piece the blade cut or the boundary removed, in order.
    /// </summary>
    public static readonly List<string> Pieces = new List<string>();

    /// <summary>
    /// The placement script a piece carries, by the side its field name says.
    /// </summary>
    private static readonly Dictionary<string, Type> Sides = new Dictionary<string, Type>
    {
        { "Atas", typeof(movespawner4) },
        { "Bawah", typeof(movespawner2) },
        { "Kanan", typeof(movespawnerkanan) },
        { "Kiri", typeof(movespawnerkiri) },
        { "Diem", typeof(movespawnerDiem) },
    };

    private static bool installed;

    /// <summary>
    /// Empties the engine; from here a loaded level scene is built by Build.
    /// </summary>
    public static void Boot()
    {
        Engine.Reset();
        Pieces.Clear();
        if (!installed)
        {
            SceneManager.sceneLoaded += (scene, mode) => Build(scene.name);
            installed = true;
        }
    }

    /// <summary>
    /// Loads the scene, then runs its first frame, in which GameManager.Start pauses a level.
    /// </summary>
    public static void Load(string scene)
    {
        SceneManager.LoadScene(scene);
        Engine.Frame(Delta);
        Engine.Frame(Delta);
    }

    /// <summary>
    /// One frame; then the blade cuts every macaroni and every crab falls onto the boundary.
    /// </summary>
    public static void Step()
    {
        Engine.Frame(Delta);
        var blade = GameObject.Find("Blade").GetComponent<Collider2D>();
        var boundary = new Collision2D(GameObject.Find("Boundary"));
        foreach (var piece in GameObject.FindGameObjectsWithTag("makaroni"))
        {
            Pieces.Add(piece.name);
            piece.SendMessage("OnTriggerEnter2D", blade);
        }
        foreach (var piece in GameObject.FindGameObjectsWithTag("kepiting"))
        {
            Pieces.Add(piece.name);
            piece.SendMessage("OnCollisionEnter2D", boundary);
        }
    }

    public static int MacaroniCut()
    {
        return Pieces.Count(p => p.StartsWith("makaroni", StringComparison.OrdinalIgnoreCase));
    }

    public static string Label(string name)
    {
        return GameObject.Find(name).GetComponent<Text>().text;
    }

    /// <summary>
    /// Builds a level scene: Level1 to Level4 and Level1bebas to Level4bebas, each also with EN;
    /// other scenes stay empty.
    /// </summary>
    private static void Build(string scene)
    {
        var level = scene.EndsWith("EN") ? scene.Substring(0, scene.Length - 2) : scene;
        var spawner = typeof(GameManager).Assembly.GetType("CreateObjectMakaroniDanKepiting" + (level == "Level2" ? "Level2rev2" : level));
        if (spawner == null)
        {
            return;
        }
        var score = Add<Text>("score");
        var lives = Add<Text>("lives");
        var screenName = Add<Text>("screenName", ("text", scene));
        if (!level.EndsWith("bebas"))
        {
            new GameObject("PanelPindahLevel");
        }
        var gameover = new GameObject("gameoverpanel");
        gameover.SetActive(false);
        new GameObject("Blade") { tag = "cutter" }.AddComponent<Collider2D>();
        new GameObject("Boundary") { tag = "Boundary" };
        var splash = Piece("makaroni");
        splash.AddComponent<splashmakaroni>();
        Add<GameManager>("GameManager", ("scoreLabel", score), ("objects", new[] { splash }));
        Add<admob2>("admob2", ("ScreenName", screenName), ("livesLabel", lives), ("gameoverpanel", gameover));
        var fields = new List<(string, object)>();
        foreach (var label in new[] { "per100time", "sec", "min", "hour", "day" })
        {
            fields.Add((label, Add<Text>(label)));
        }
        foreach (var field in spawner.GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
        {
            if (field.IsDefined(typeof(SerializeField)))
            {
                fields.Add((field.Name, Piece(field.Name)));
            }
        }
        Add(spawner, "Spawner", fields.ToArray());
    }

    /// <summary>
    /// A prefab piece: a crab (Kepiting…) or a macaroni, with the placement script of its side.
    /// </summary>
    public static GameObject Piece(string name)
    {
        var piece = Engine.Prefab(name);
        piece.AddComponent<Rigidbody>();
        piece.AddComponent<Collider2D>();
        if (name.StartsWith("Kepiting"))
        {
            piece.tag = "kepiting";
            piece.AddComponent<cutkepiting>();
        }
        else
        {
            piece.tag = "makaroni";
            Fill(piece.AddComponent<PlayerScriptRoomToples>(), ("xlostmakaroni", Debris("xlostmakaroni")), ("EffectLedkn", Debris("EffectLedkn")));
        }
        foreach (var side in Sides)
        {
            if (name.Contains(side.Key))
            {
                piece.AddComponent(side.Value);
            }
        }
        return piece;
    }

    public static GameObject Debris(string name)
    {
        var debris = Engine.Prefab(name);
        debris.AddComponent<Rigidbody>();
        return debris;
    }

    /// <summary>
    /// As a scene load does: the object is built inactive, its fields filled, then activated.
    /// </summary>
    public static Component Add(Type type, string name, params (string field, object value)[] fields)
    {
        var go = new GameObject(name);
        go.SetActive(false);
        var component = go.AddComponent(type);
        Fill(component, fields);
        go.SetActive(true);
        return component;
    }

    public static T Add<T>(string name, params (string field, object value)[] fields) where T : Component
    {
        return (T)Add(typeof(T), name, fields);
    }

    /// <summary>
    /// Sets fields, private too, as the inspector does.
    /// </summary>
    public static void Fill(object target, params (string field, object value)[] fields)
    {
        foreach (var (field, value) in fields)
        {
            target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(target, value);
        }
    }
}
