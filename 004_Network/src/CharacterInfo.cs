/*
 * Keeps the list of character ids a player owns; the list can be replaced as a whole, appended to,
 * and searched by exact string match.
 */
using System.Collections.Generic;

public class CharacterInfo
{
    public CharacterInfo()
    {
        characters = new List<string>();
    }
    
    public List<string> characters { get; private set; }

    public void Reset(List<string> cs)
    {
        // A null or empty list is ignored, so Reset can never leave the player with no characters.
        if (null == cs || cs.Count <= 0)
        {
            return;
        }

        characters.Clear();

        foreach (string c in cs)
        {
            characters.Add(c);
        }
    }

    /// <summary>
    /// No duplicate check is made here; Player.GiveThing calls Contain before adding.
    /// </summary>
    public void Add(string c)
    {
        characters.Add(c);
    }

    public bool Contain(string c)
    {
        foreach (string _c in characters)
        {
            if (c == _c)
                return true;
        }
        return false;
    }
}
