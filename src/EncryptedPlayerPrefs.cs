using UnityEngine;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// PlayerPrefs with a check value: each value is kept under its own key, as plain PlayerPrefs reads it, and a hash
/// of the key, the value and one of the secret keys is kept beside it. A value whose check does not match was
/// changed outside the game and reads as missing (0 or "").
/// </summary>
public static class EncryptedPlayerPrefs
{
    public static string[] keys;

    static string Check(string key, string value)
    {
        string secret = keys[(key.Length + value.Length) % keys.Length];
        byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(key + "|" + value + "|" + secret));
        StringBuilder text = new StringBuilder();
        foreach (byte b in hash)
        {
            text.Append(b.ToString("x2"));
        }
        return text.ToString();
    }

    static bool Trusted(string key, string value)
    {
        return PlayerPrefs.GetString(key + "_check") == Check(key, value);
    }

    public static bool HasKey(string key)
    {
        return PlayerPrefs.HasKey(key);
    }

    public static void SetInt(string key, int value)
    {
        PlayerPrefs.SetInt(key, value);
        PlayerPrefs.SetString(key + "_check", Check(key, value.ToString()));
    }

    public static int GetInt(string key)
    {
        int value = PlayerPrefs.GetInt(key);
        return Trusted(key, value.ToString()) ? value : 0;
    }

    public static void SetString(string key, string value)
    {
        PlayerPrefs.SetString(key, value);
        PlayerPrefs.SetString(key + "_check", Check(key, value));
    }

    public static string GetString(string key)
    {
        string value = PlayerPrefs.GetString(key);
        return Trusted(key, value) ? value : "";
    }
}
