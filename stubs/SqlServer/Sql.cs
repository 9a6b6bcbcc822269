// Stand-in for Microsoft SQL Server: a small replacement speaking TDS, handing SQL to SQLite.
// This file splits T-SQL text into statements and rewrites the few T-SQL forms SQLite lacks.
using System.Globalization;
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

static class Sql
{
    static readonly Regex GuidRx = new(@"^\{?[0-9A-Fa-f]{8}-([0-9A-Fa-f]{4}-){3}[0-9A-Fa-f]{12}\}?$");

    static bool IsWord(char c) => char.IsLetterOrDigit(c) || c is '_' or '@' or '#' or '$' or '.';
    static bool IsBlank(string t) => t.Length == 0 || char.IsWhiteSpace(t[0]) || t.StartsWith("--") || t.StartsWith("/*");

    /// Splits into tokens: blanks, comments, 'strings', [names], "names", words, operators.
    static List<string> Lex(string s)
    {
        var t = new List<string>();
        for (int i = 0, j; i < s.Length; i = j)
        {
            char c = s[i];
            char n = i + 1 < s.Length ? s[i + 1] : '\0';
            j = i + 1;
            if (char.IsWhiteSpace(c)) while (j < s.Length && char.IsWhiteSpace(s[j])) j++;
            else if (c is '\'' or '"')
            {
                while (j < s.Length)
                    if (s[j++] == c) { if (j < s.Length && s[j] == c) j++; else break; }
            }
            else if (c == '[') { j = s.IndexOf(']', i); j = j < 0 ? s.Length : j + 1; }
            else if (c == '-' && n == '-') { j = s.IndexOf('\n', i); j = j < 0 ? s.Length : j; }
            else if (c == '/' && n == '*') { j = s.IndexOf("*/", i + 2); j = j < 0 ? s.Length : j + 2; }
            else if (IsWord(c)) while (j < s.Length && IsWord(s[j])) j++;
            else if (c is '<' or '>' or '!' && n is '=' or '>') j++;
            t.Add(s.Substring(i, j - i));
        }
        return t;
    }

    /// Statements of a script or batch: split on GO lines and on semicolons.
    public static List<List<string>> Split(string text)
    {
        var res = new List<List<string>>();
        // SQL Server itself rejects a GO line, because only client tools treat it as a batch
        // separator. Here each GO line is cut out and used as a split point.
        foreach (var chunk in Regex.Split(text, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
        {
            var t = Lex(chunk);
            t.Add(";");
            var cur = new List<string>();
            for (int i = 0; i < t.Count; i++)
            {
                // "SET OPTION value" also starts a statement (SqlClient appends "SET NO_BROWSETABLE OFF;"
                // without a semicolon before it); "UPDATE t SET col = ..." does not.
                bool setOption = t[i].Equals("SET", StringComparison.OrdinalIgnoreCase)
                    && t.Skip(i + 1).Where(x => !IsBlank(x)).Skip(1).FirstOrDefault() != "=";
                // A statement ends only at a semicolon or at SET followed by an option. So "SELECT
                // 1 SELECT 2", which SQL Server runs as two statements, stays one statement here.
                if (t[i] == ";" || setOption)
                {
                    if (cur.Exists(x => !IsBlank(x))) res.Add(cur);
                    cur = new List<string>();
                }
                if (t[i] != ";") cur.Add(t[i]);
            }
        }
        return res;
    }

    public static string FirstWord(List<string> toks) => toks.Find(x => !IsBlank(x))?.ToUpperInvariant() ?? "";

    /// T-SQL → SQLite: string literals, ~bit, TOP n, alias=expr.
    public static string Rewrite(List<string> src, HashSet<string> bitColumns)
    {
        var t = new List<string>(src);
        for (int i = 0; i < t.Count; i++)
        {
            string s = t[i];
            if (s.Length >= 2 && s[0] == '\'')
            {
                string v = s[1..^1];
                // Braced or plain GUIDs and eight-digit yyyyMMdd dates from year 1753 onward are
                // normalised here. SQL Server reads many other string forms as dates, and those
                // reach SQLite unchanged.
                if (GuidRx.IsMatch(v)) t[i] = "'" + v.Trim('{', '}').ToLowerInvariant() + "'";
                else if (v.Length == 8 && DateTime.TryParseExact(v, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) && d.Year >= 1753)
                    t[i] = "'" + d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + " 00:00:00'";
                if (i > 0 && t[i - 1] is "N" or "n") t[i - 1] = "";
            }
            else if (s == "~" && bitColumns != null)
            {
                int k = i + 1;
                while (k < t.Count && IsBlank(t[k])) k++;
                if (k < t.Count && bitColumns.Contains(t[k].Split('.')[^1].Trim('[', ']').ToLowerInvariant()))
                {
                    t[i] = "(1-";
                    t[k] += ")";
                }
            }
        }
        int p = 0;
        var root = new List<object>();
        while (p < t.Count) root.AddRange(Tree(t, ref p));
        Fix(root);
        return Flat(root);
    }

    static List<object> Tree(List<string> t, ref int p)
    {
        var l = new List<object>();
        while (p < t.Count)
        {
            string s = t[p++];
            if (s == "(") { var sub = Tree(t, ref p); sub.Insert(0, "("); l.Add(sub); }
            else { l.Add(s); if (s == ")") break; }
        }
        return l;
    }

    static string Flat(object o) => o is string s ? s : string.Concat(((List<object>)o).Select(Flat));

    static bool Is(object o, string kw) => o is string s && s.Equals(kw, StringComparison.OrdinalIgnoreCase);

    static int Next(List<object> l, int i)
    {
        while (i < l.Count && l[i] is string s && IsBlank(s)) i++;
        return i;
    }

    /// Within one parenthesis level: SELECT [DISTINCT] TOP n → ... LIMIT n at the end of the level,
    /// and select-list items alias=expr → expr AS alias.
    static void Fix(List<object> l)
    {
        foreach (var o in l) if (o is List<object> sub) Fix(sub);
        int sel = l.FindIndex(o => Is(o, "SELECT"));
        if (sel < 0) return;
        int end = l.Count > 0 && Is(l[^1], ")") && Is(l[0], "(") ? l.Count - 1 : l.Count;
        int k = Next(l, sel + 1);
        if (k < end && Is(l[k], "DISTINCT")) k = Next(l, k + 1);
        string limit = null;
        if (k < end && Is(l[k], "TOP"))
        {
            int m = Next(l, k + 1);
            limit = Flat(l[m]).Trim('(', ')', ' ');
            l[k] = l[m] = "";
            k = m + 1;
        }
        int from = l.FindIndex(k, end - k, o => Is(o, "FROM"));
        if (from < 0) from = end;
        var items = new List<(int a, int b)>();
        for (int a = k, b = k; b <= from; b++)
            if (b == from || Is(l[b], ",")) { items.Add((a, b)); a = b + 1; }
        for (int n = items.Count - 1; n >= 0; n--)
        {
            var (a, b) = items[n];
            int a1 = Next(l, a), a2 = Next(l, a1 + 1);
            if (a2 >= b || !Is(l[a2], "=") || l[a1] is not string alias || alias.StartsWith('@') || !(alias[0] == '[' || char.IsLetter(alias[0]) || alias[0] == '_'))
                continue;
            int z = b - 1;
            while (z > a2 && l[z] is string s && IsBlank(s)) z--;
            l.Insert(z + 1, " AS " + alias);
            l[a1] = l[a2] = "";
            end++;
        }
        if (limit != null) l.Insert(end, " LIMIT " + limit);
    }
}
