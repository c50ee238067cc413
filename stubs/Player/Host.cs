// The host: plays Unity's part for the game. It registers what each scene holds (the scene files are not part of
// the scripts), fills each behaviour's unset inspector fields with objects named after them, and carries out the
// Player's commands: wait, click, key, set, show, quit.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Host
{
    static readonly string[] Hidden = { "StartBtn", "Company_World", "BG_Company", "Global_World", "BG_Global",
        "CountrySubTabList", "SecretaryUpConfirmObj", "SecretaryUpSuccessObj", "Auction_Btn", "LeftCompany_BTN",
        "TimeUp", "Alba_Icon", "Dialog_Block", "ManagerTalk_Obj", "SpeedUpBtn", "AdvertiseBtn" };
    /// <summary>Children the scene holds hidden at first: the story book shows its first page; a house entry's cooldown,
    /// a merger's result, a company's cooldown and notices, a country's world marker with its bubbles, the city and
    /// company views' event, overdue and storyline bubbles, the boosts' cooldowns and the credits show when the game says.</summary>
    static readonly string[] HiddenChildren = new[] { "StoryMode_Panel/Page_2", "StoryMode_Panel/Page_3", "StoryMode_Panel/Page_4",
        "Tab4_Panel/AddGrid/AddBox_1/Add_Cool", "Tab4_Panel/AddGrid/AddBox_2/Add_Cool", "Tab4_Panel/AddGrid/AddBox_3/Add_Cool", "Tab4_Panel/AddGrid/GemBox/Add_Cool",
        "Option_Panel/Credit_BG", "HouseListBox/Cooltime_Panel", "CompanyMA_Panel/Success_Panel", "CompanyMA_Panel/GreatSuccess_Panel", "CompanyMA_Panel/MA_Panel/Close_Btn",
        "CompanyListBox/MA/MA_Btn/Cooltime", "CompanyListBox/Complete_Label" }
        .Concat(Enumerable.Range(1, 24).SelectMany(i => new[] { "CompanyMini/CompanyMini_" + i + "/CompanyMini_Profit_1",
            "CompanyMini/CompanyMini_" + i + "/CompanyMini_Profit_2", "CompanyMini/CompanyMini_" + i + "/CompanyMini_Weak",
            "CompanyMini/CompanyMini_" + i + "/CompanyMini_Npc" }))
        .Concat(Enumerable.Range(1, 22).SelectMany(i => new[] { "HouseMini/HouseMini_" + i + "/HouseMini_Event_" + i,
            "HouseMini/HouseMini_" + i + "/HouseMini_Overdue_" + i, "HouseMini/HouseMini_" + i + "/HouseMini_Npc" }))
        .Concat(Enumerable.Range(1, 100).SelectMany(i => new[] { "Global_World/GlobalMini/GlobalMini_" + i,
            "Global_World/GlobalMini/GlobalMini_" + i + "/GlobalMini_Gold", "Global_World/GlobalMini/GlobalMini_" + i + "/GlobalMini_Money" }))
        .ToArray();
    /// <summary>One object under two names: these fields hold the boosts tab's boxes.</summary>
    static readonly Dictionary<string, string> SameObject = new Dictionary<string, string> { { "AdListBox_1", "Tab4_Panel/AddGrid/AddBox_1" },
        { "AdListBox_2", "Tab4_Panel/AddGrid/AddBox_2" }, { "AdListBox_3", "Tab4_Panel/AddGrid/AddBox_3" } };
    /// <summary>Objects whose children the scene holds all of: the secretaries' arrange groups, with one icon for each
    /// portrait in the first.</summary>
    static readonly Dictionary<string, int[]> HeldChildren = new Dictionary<string, int[]> {
        { "SecretaryArrange_Panel/Secretary_Icon_Group_1", new[] { 1, 3, 4, 5, 8, 9, 11, 12, 13, 23, 25, 27, 96, 28 } },
        { "SecretaryArrange_Panel/Secretary_Icon_Group_2", new int[0] }, { "SecretaryArrange_Panel/Secretary_Icon_Group_3", new int[0] } };

    public static void Setup()
    {
        Engine.RegisterScene("start", () => AddToScene("GameStartManager", typeof(GameStartManager)));
        Engine.RegisterScene("play", () => AddToScene("GameManager", typeof(GameManager)));
    }

    /// <summary>What a scene holds: one object with the behaviour, its inspector references set.</summary>
    public static Component AddToScene(string name, Type behaviour)
    {
        var component = new GameObject(name).AddComponent(behaviour);
        foreach (var field in behaviour.GetFields(BindingFlags.Instance | BindingFlags.Public).OrderBy(f => SameObject.ContainsKey(f.Name)))
        {
            if (!typeof(UnityEngine.Object).IsAssignableFrom(field.FieldType) || (UnityEngine.Object)field.GetValue(component) != null)
                continue;
            object value;
            if (field.FieldType == typeof(GameObject) || typeof(Component).IsAssignableFrom(field.FieldType))
            {
                string path;
                var obj = SameObject.TryGetValue(field.Name, out path) ? SceneObject(path) : new GameObject(field.Name);
                obj.SetActive(!field.Name.EndsWith("_Panel") && !Hidden.Contains(field.Name));
                foreach (string child in HiddenChildren.Where(c => c.StartsWith(field.Name + "/")))
                    obj.transform.FindChild(child.Substring(field.Name.Length + 1)).gameObject.SetActive(false);
                foreach (var held in HeldChildren.Where(h => h.Key.StartsWith(field.Name + "/")))
                {
                    var group = obj.transform.FindChild(held.Key.Substring(field.Name.Length + 1));
                    foreach (int portrait in held.Value) group.FindChild("Secretary_" + portrait);
                    group.allChildrenHeld = true;
                }
                value = field.FieldType == typeof(GameObject) ? obj : field.FieldType == typeof(Transform) ? obj.transform : (object)obj.AddComponent(field.FieldType);
            }
            else
            {
                value = Activator.CreateInstance(field.FieldType, true);
                ((UnityEngine.Object)value).name = field.Name;
            }
            field.SetValue(component, value);
        }
        return component;
    }

    /// <summary>The object at PATH: a scene object's name, then child names (or a number N: the Nth child); null when there is none.</summary>
    public static GameObject Find(string path)
    {
        string[] parts = path.Split('/');
        var obj = Engine.AllObjects().FirstOrDefault(g => g.name == parts[0] && g.transform.parent == null)
            ?? Engine.AllObjects().FirstOrDefault(g => g.name == parts[0]);
        foreach (string part in parts.Skip(1))
        {
            if (obj == null) return null;
            var children = obj.transform.Cast<Transform>().Select(t => t.gameObject).ToList();
            int n;
            // A list entry the game leaves unnamed (all "...(Clone)") is reached by its place: N is the Nth child.
            obj = children.FirstOrDefault(g => g.name == part)
                ?? (int.TryParse(part, out n) && n >= 1 && n <= children.Count ? children[n - 1] : null);
        }
        return obj;
    }

    /// <summary>The object at PATH as the scene holds it: below a scene object, missing children are made.</summary>
    static GameObject SceneObject(string path)
    {
        int slash = path.IndexOf('/');
        var root = Find(slash < 0 ? path : path.Substring(0, slash)) ?? throw new ArgumentException("no object " + path);
        return (slash < 0 ? root.transform : root.transform.FindChild(path.Substring(slash + 1))).gameObject;
    }

    static bool Under(Transform t, GameObject root)
    {
        return t != null && (t.gameObject == root || Under(t.parent, root));
    }

    static string PathOf(GameObject g)
    {
        return g.transform.parent == null ? g.name : PathOf(g.transform.parent.gameObject) + "/" + g.name;
    }

    /// <summary>What a button's onClick does: calls METHOD on the scene's behaviours, as SendMessage finds it.</summary>
    public static void Click(string method, params string[] args)
    {
        foreach (var b in Engine.AllObjects().SelectMany(g => g.GetComponents()).OfType<MonoBehaviour>().ToList())
        {
            var m = Engine.FindMethod(b.GetType(), method, args.Length);
            if (m == null) continue;
            var types = m.GetParameters().Select(p => p.ParameterType).ToArray();
            Input.Tap();
            Engine.SendMessage(b, method, args.Select((a, i) => Convert(a, types[i])).ToArray());
            return;
        }
        throw new ArgumentException("no behaviour in the scene has " + method + " with " + args.Length + " argument(s)");
    }

    static object Convert(string arg, Type type)
    {
        if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
        {
            var obj = Find(arg) ?? throw new ArgumentException("no object " + arg);
            return type == typeof(GameObject) ? obj : (object)obj.GetComponent(type);
        }
        return System.Convert.ChangeType(arg, type, CultureInfo.InvariantCulture);
    }

    /// <summary>The renderer's part: each active label under PATH with its text.</summary>
    public static string Show(string path = null)
    {
        var root = path == null ? null : Find(path) ?? throw new ArgumentException("no object " + path);
        var objects = root == null ? Engine.AllObjects() : Engine.AllObjects().Where(g => Under(g.transform, root));
        return string.Concat(objects.Where(g => g.activeInHierarchy).SelectMany(g => g.GetComponents()).OfType<UILabel>()
            .Where(l => l.text != "").Select(l => PathOf(l.gameObject) + ": " + l.text.Replace("\n", "\\n") + "\n"));
    }

    /// <summary>Carries out one command line of the Player; what it prints goes to output.</summary>
    public static void Execute(string line, TextWriter output)
    {
        string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0 || words[0].StartsWith("#")) return;
        switch (words[0])
        {
            case "wait": Engine.Wait(float.Parse(words[1], CultureInfo.InvariantCulture)); break;
            case "click": Click(words[1], words.Skip(2).ToArray()); break;
            case "key": Input.Press((KeyCode)Enum.Parse(typeof(KeyCode), words[1])); Engine.Step(); break;
            case "set": SceneObject(words[1]).GetComponent<UILabel>().text = string.Join(" ", words.Skip(2)); break;
            case "show": output.Write(Show(words.Length > 1 ? words[1] : null)); break;
            case "quit": Engine.Quit(); break;
            default: throw new ArgumentException("unknown command " + words[0]);
        }
    }
}
