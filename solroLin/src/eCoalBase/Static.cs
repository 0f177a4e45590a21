namespace eCoalBase
{
    /// <summary>Konfiguracja programu wspólna dla wszystkich okien (tworzona w Program.Main).</summary>
    public static class Static
    {
        public static CFG.mainConfig mainConfig;
    }
}
