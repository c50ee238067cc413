// Test helper: one player process at a time, on a fresh data folder, built through the Player's own host code.
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Session : IDisposable
{
    public readonly string DataDir = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
    public readonly StringWriter Output = new StringWriter();

    public Session(string language = "ko-KR")
    {
        Environment.SetEnvironmentVariable("PLAYER_DATA", DataDir);
        Environment.SetEnvironmentVariable("PLAYER_ID", null);
        CultureInfo.CurrentUICulture = new CultureInfo(language);
        Engine.Log = line => { lock (Output) Output.WriteLine(line); }; // a request's error is logged from another thread
        Host.Setup();
        Start();
    }

    /// <summary>A new player process on the same data folder: all objects and static state gone, then "start".</summary>
    public void Start()
    {
        Engine.Reset();
        foreach (var type in new[] { typeof(Singleton<GameData>), typeof(Singleton<WebDataManager>), typeof(GameManager) })
            foreach (var field in type.GetFields(BindingFlags.Static | BindingFlags.NonPublic))
                if (field.Name.EndsWith("_") || field.Name.StartsWith("m_Store")) field.SetValue(null, field.FieldType == typeof(bool) ? (object)false : null);
        PlayerPrefs.Reload();
        Engine.LoadSceneNow("start");
    }

    /// <summary>From the start screen into the play scene, with GameManager.Start run.</summary>
    public GameManager Play()
    {
        Do("click GameStart");
        Engine.Step();
        Engine.Step();
        return Game;
    }

    /// <summary>Into the play scene of a new game, with the opening dialogue tapped through, so days pass.</summary>
    public GameManager PlayPastIntro()
    {
        var game = Play();
        for (int i = 0; i < 30 && Field<float>(game, "TimeScaleFactor") == 0; i++) Do("click Dialog_Btn");
        return game;
    }

    public GameManager Game { get { return (GameManager)UnityEngine.Object.FindObjectOfType(typeof(GameManager)); } }
    public GameData Data { get { return Game.gamedata; } }

    public string Do(string command)
    {
        var output = new StringWriter();
        Host.Execute(command, output);
        return output.ToString();
    }

    public string Label(string path) { return Host.Find(path).GetComponent<UILabel>().text; }
    public bool Active(string path) { var g = Host.Find(path); return g != null && g.activeInHierarchy; }
    public T Field<T>(object target, string name)
    {
        return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
    }

    public void Dispose()
    {
        Assert.Empty(Engine.Errors);
        Engine.Reset();
        if (Directory.Exists(DataDir)) Directory.Delete(DataDir, true);
    }
}
