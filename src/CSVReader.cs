using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Reads a text resource as a table: the first line names the columns, each later line becomes one row keyed by
/// those names. Row 0 of the result is the first line after the header.
/// </summary>
public class CSVReader
{
    public static List<Dictionary<string, object>> Read(string file)
    {
        List<Dictionary<string, object>> list = new List<Dictionary<string, object>>();
        TextAsset data = Resources.Load(file) as TextAsset;
        string[] lines = data.text.Split('\n');
        string[] header = lines[0].Split(',');
        for (int i = 1; i < lines.Length; i++)
        {
            if (lines[i] == "")
            {
                continue;
            }
            string[] values = lines[i].Split(',');
            Dictionary<string, object> entry = new Dictionary<string, object>();
            for (int j = 0; j < header.Length && j < values.Length; j++)
            {
                entry[header[j]] = values[j];
            }
            list.Add(entry);
        }
        return list;
    }
}
