namespace LorsaZa
{
    /// <summary>
    /// Zestawienia drukowane przez F_PrintFR; nazwa jest też nazwą szablonu w Wzorce\LorsaZa.
    /// </summary>
    public enum zest
    {
        RejestSzczegolowy
    }
}
