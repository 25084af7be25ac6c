/*
 * What the boost menu asks of the local golfer: request a boost by id and get back how many of
 * it the golfer holds afterwards. Golfer implements it.
 */
public interface IBoostSelect
{
    int RequestBoost(string boostId);
}
