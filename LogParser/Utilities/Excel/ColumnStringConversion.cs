namespace LogParser.Utilities.Excel
{
    /// <summary>
    /// Column letters by their 1-based column number; the names are the letters themselves.
    /// </summary>
    public enum ColumnStringConversion
    {
        A = 1, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z
    }
}
