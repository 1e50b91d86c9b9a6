namespace HP25LP
{
    /// <summary>
    /// Program-wide state
    /// </summary>
    public static class Globals
    {
        public static MainForm App;
    }
}
