// Stand-in for the I2 Localization plugin (I2.Loc): ScriptLocalization.Get answers the term itself.
namespace I2.Loc
{
    public static class ScriptLocalization
    {
        public static string Get(string Term)
        {
            return Term;
        }
    }
}
