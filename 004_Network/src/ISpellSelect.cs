/*
 * What the spell menu asks of the local golfer: request a spell by id and get back how many of it
 * the golfer holds afterwards. Golfer implements it.
 */
public interface ISpellSelect
{
    int RequestSpell(string spellId);
}
