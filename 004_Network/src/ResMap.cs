using System.Collections.Generic;

// One entry of a table as named values (the debug menu's entries: id, tag, member, gm, ...).
public class ResMap
{
    Dictionary<string, string> m_values;

    public ResMap(Dictionary<string, string> values)
    {
        m_values = values ?? new Dictionary<string, string>();
    }

    // A name with no value gives an empty string.
    public string GetStr(string name)
    {
        string value;
        return m_values.TryGetValue(name, out value) && value != null ? value : string.Empty;
    }
}
