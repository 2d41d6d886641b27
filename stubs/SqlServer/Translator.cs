// Part of the stand-in for Microsoft SQL Server: turns the T-SQL that the help-desk program sends
// into SQLite's dialect, token by token.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace SqlServer
{
    enum TokenKind
    {
        Word,
        String,
        Number,
        Symbol,
        Space
    }

    class Token
    {
        public TokenKind Kind;
        public string Text;

        public Token(TokenKind kind, string text)
        {
            Kind = kind;
            Text = text;
        }

        public string Upper
        {
            get { return Text.ToUpperInvariant(); }
        }

        public bool Is(string word)
        {
            return Kind == TokenKind.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
        }

        public bool IsSymbol(string symbol)
        {
            return Kind == TokenKind.Symbol && Text == symbol;
        }

        public override string ToString()
        {
            return Kind == TokenKind.String ? "'" + Text.Replace("'", "''") + "'" : Text;
        }
    }

    static class Translator
    {
        /// <summary>The text form in which DATETIME values are stored; it sorts as the dates do.</summary>
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";

        const string Now = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";

        static readonly string[] DateInputs =
        {
            "M/d/yyyy", "M/d/yyyy h:mm:ss tt", "M/d/yyyy h:mm tt", "M/d/yyyy H:mm:ss", "M/d/yyyy H:mm",
            "M/d/yyyy H:mm:ss.fff", "yyyy-MM-dd", "yyyy-MM-dd HH:mm", "yyyy-MM-dd HH:mm:ss",
            "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.fff"
        };

        /// <summary>The date parts of DATEADD and DATEDIFF, by each name T-SQL gives them.</summary>
        static readonly Dictionary<string, string> DateParts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "year", "year" }, { "yy", "year" }, { "yyyy", "year" }, { "month", "month" }, { "m", "month" }, { "mm", "month" },
            { "week", "week" }, { "wk", "week" }, { "ww", "week" }, { "day", "day" }, { "d", "day" }, { "dd", "day" },
            { "hour", "hour" }, { "hh", "hour" }, { "minute", "minute" }, { "mi", "minute" }, { "n", "minute" },
            { "second", "second" }, { "s", "second" }, { "ss", "second" }
        };

        static readonly HashSet<string> TextTypes = new HashSet<string> { "NVARCHAR", "VARCHAR", "NCHAR", "CHAR", "NTEXT", "TEXT" };

        /// <summary>Reads a date written as SQL Server accepts it (US or ISO order) into the stored form.</summary>
        public static bool TryDate(string text, out DateTime date)
        {
            // Only the listed patterns are read, in the invariant culture. SQL Server also reads
            // other forms, such as ones with a month name, and follows the session's date order,
            // so such text stays plain text here.
            return DateTime.TryParseExact(text.Trim(), DateInputs, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
        }

        public static List<Token> Tokenize(string sql)
        {
            var tokens = new List<Token>();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                char next = i + 1 < sql.Length ? sql[i + 1] : '\0';
                int start = i;
                if (char.IsWhiteSpace(c))
                {
                    while (i < sql.Length && char.IsWhiteSpace(sql[i]))
                        i++;
                    tokens.Add(new Token(TokenKind.Space, " "));
                }
                else if (c == '-' && next == '-')
                {
                    while (i < sql.Length && sql[i] != '\n')
                        i++;
                    tokens.Add(new Token(TokenKind.Space, " "));
                }
                else if (c == '/' && next == '*')
                {
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? sql.Length : end + 2;
                    tokens.Add(new Token(TokenKind.Space, " "));
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && next == '\''))
                {
                    i += c == '\'' ? 1 : 2;
                    var value = new StringBuilder();
                    while (i < sql.Length)
                    {
                        if (sql[i] == '\'')
                        {
                            if (i + 1 < sql.Length && sql[i + 1] == '\'')
                            {
                                value.Append('\'');
                                i += 2;
                                continue;
                            }
                            i++;
                            break;
                        }
                        value.Append(sql[i++]);
                    }
                    tokens.Add(new Token(TokenKind.String, value.ToString()));
                }
                else if (c == '[' || c == '"')
                {
                    // The first closing bracket ends the name here, whereas SQL Server reads "]]"
                    // inside brackets as one "]".
                    int end = sql.IndexOf(c == '[' ? ']' : '"', i + 1);
                    i = end < 0 ? sql.Length : end + 1;
                    string name = sql.Substring(start + 1, Math.Max(0, i - start - 2));
                    tokens.Add(new Token(TokenKind.Word, "\"" + name + "\""));
                }
                else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
                {
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || "_@#$".IndexOf(sql[i]) >= 0))
                        i++;
                    tokens.Add(new Token(TokenKind.Word, sql.Substring(start, i - start)));
                }
                else if (char.IsDigit(c) || (c == '.' && char.IsDigit(next)))
                {
                    while (i < sql.Length && (char.IsDigit(sql[i]) || sql[i] == '.'))
                        i++;
                    tokens.Add(new Token(TokenKind.Number, sql.Substring(start, i - start)));
                }
                else
                {
                    i++;
                    tokens.Add(new Token(TokenKind.Symbol, c.ToString()));
                }
            }
            return tokens;
        }

        /// <summary>Splits a batch at the semicolons outside parentheses, dropping empty statements.</summary>
        public static List<List<Token>> Split(string batch)
        {
            var statements = new List<List<Token>>();
            var current = new List<Token>();
            int depth = 0;
            foreach (Token token in Tokenize(batch))
            {
                if (token.IsSymbol("("))
                    depth++;
                else if (token.IsSymbol(")"))
                    depth--;
                if (token.IsSymbol(";") && depth <= 0)
                {
                    AddStatement(statements, current);
                    current = new List<Token>();
                }
                else
                {
                    current.Add(token);
                }
            }
            AddStatement(statements, current);
            return statements;
        }

        static void AddStatement(List<List<Token>> statements, List<Token> tokens)
        {
            while (tokens.Count > 0 && tokens[tokens.Count - 1].Kind == TokenKind.Space)
                tokens.RemoveAt(tokens.Count - 1);
            while (tokens.Count > 0 && tokens[0].Kind == TokenKind.Space)
                tokens.RemoveAt(0);
            if (tokens.Count > 0)
                statements.Add(tokens);
        }

        /// <summary>Index of the next token after <paramref name="i"/> that is not white space, or -1.</summary>
        public static int Next(List<Token> tokens, int i)
        {
            for (i++; i < tokens.Count; i++)
            {
                if (tokens[i].Kind != TokenKind.Space)
                    return i;
            }
            return -1;
        }

        static int Previous(List<Token> tokens, int i)
        {
            for (i--; i >= 0; i--)
            {
                if (tokens[i].Kind != TokenKind.Space)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Writes one T-SQL statement as SQLite. <paramref name="stringParameters"/> names the
        /// parameters holding text, so that "+" next to them joins strings.
        /// </summary>
        public static string Translate(List<Token> tokens, ICollection<string> stringParameters)
        {
            var output = new List<Token>();
            string limit = null;
            int depth = 0;
            int first = Next(tokens, -1);
            bool createTable = first >= 0 && tokens[first].Is("CREATE") && Next(tokens, first) > 0 && tokens[Next(tokens, first)].Is("TABLE");
            bool dropPrimaryKey = false;
            for (int i = 0; i < tokens.Count; i++)
            {
                Token token = tokens[i];
                int next = Next(tokens, i);
                Token after = next >= 0 ? tokens[next] : null;
                int previous = Previous(output, output.Count);
                Token before = previous >= 0 ? output[previous] : null;
                if (token.IsSymbol("("))
                {
                    depth++;
                }
                else if (token.IsSymbol(")"))
                {
                    depth--;
                }
                else if (token.IsSymbol(","))
                {
                    dropPrimaryKey = false;
                }
                else if (token.Kind == TokenKind.String)
                {
                    DateTime date;
                    // Every string literal that reads as a date is rewritten to the stored form,
                    // wherever it appears. SQL Server keeps such text as written when it goes into
                    // a text column, so here it comes back with time and milliseconds added.
                    if (TryDate(token.Text, out date))
                        token = new Token(TokenKind.String, date.ToString(DateFormat, CultureInfo.InvariantCulture));
                }
                else if (token.IsSymbol("+"))
                {
                    // "+" becomes a join only when a neighbouring token is a string literal or a
                    // named text parameter. SQL Server decides by the operands' types, so two text
                    // columns added together are joined there but treated as numbers by SQLite
                    // here.
                    if (IsText(before, stringParameters) || IsText(after, stringParameters))
                        token = new Token(TokenKind.Symbol, "||");
                }
                else if (token.Kind == TokenKind.Word)
                {
                    string word = token.Upper.Trim('"');
                    if (word == "DBO" && after != null && after.IsSymbol("."))
                    {
                        i = next;
                        continue;
                    }
                    if ((word == "GETDATE" || word == "SCOPE_IDENTITY") && after != null && after.IsSymbol("("))
                    {
                        int close = Next(tokens, next);
                        if (close > 0 && tokens[close].IsSymbol(")"))
                        {
                            output.Add(new Token(TokenKind.Word, word == "GETDATE" ? Now : "last_insert_rowid()"));
                            i = close;
                            continue;
                        }
                    }
                    if (word == "@@IDENTITY")
                        token = new Token(TokenKind.Word, "last_insert_rowid()");
                    else if (word == "ISNULL")
                        token = new Token(TokenKind.Word, "IFNULL");
                    else if (word == "LEN")
                        token = new Token(TokenKind.Word, "LENGTH");
                    else if ((word == "DATEADD" || word == "DATEDIFF") && after != null && after.IsSymbol("("))
                    {
                        // The date part is a bare word in T-SQL; the engine's DATEADD and DATEDIFF take it as text.
                        int part = Next(tokens, next);
                        string name;
                        if (part < 0 || !DateParts.TryGetValue(tokens[part].Text, out name))
                            throw new SqlFailure(155, 15, "'" + (part < 0 ? "" : tokens[part].Text) + "' is not a recognized " + word.ToLowerInvariant() + " option.");
                        output.Add(token);
                        output.Add(after);
                        output.Add(new Token(TokenKind.String, name));
                        depth++;
                        i = part;
                        continue;
                    }
                    else if (word == "TOP" && depth == 0 && limit == null && before != null && (before.Is("SELECT") || before.Is("DISTINCT")))
                    {
                        int n = next;
                        bool parens = after != null && after.IsSymbol("(");
                        if (parens)
                            n = Next(tokens, n);
                        if (n > 0 && (tokens[n].Kind == TokenKind.Number || tokens[n].Kind == TokenKind.Word))
                        {
                            limit = tokens[n].Text;
                            i = parens ? Next(tokens, n) : n;
                            continue;
                        }
                    }
                    else if (createTable && word == "IDENTITY" && previous >= 0)
                    {
                        // INT IDENTITY(1,1) [NOT NULL] [PRIMARY KEY] becomes SQLite's never-reused row id.
                        output[previous] = new Token(TokenKind.Word, "INTEGER PRIMARY KEY AUTOINCREMENT");
                        if (after != null && after.IsSymbol("("))
                            i = SkipParentheses(tokens, next);
                        dropPrimaryKey = true;
                        continue;
                    }
                    else if (createTable && dropPrimaryKey && word == "PRIMARY" && after != null && after.Is("KEY"))
                    {
                        i = next;
                        continue;
                    }
                    else if (createTable && (word == "CLUSTERED" || word == "NONCLUSTERED"))
                    {
                        continue;
                    }
                    else if (createTable && depth == 1 && before != null && before.Kind == TokenKind.Word && (TextTypes.Contains(word) || word == "VARBINARY"))
                    {
                        // A column type: (MAX) is dropped, and text compares ignoring case as in SQL Server.
                        output.Add(token);
                        if (after != null && after.IsSymbol("("))
                        {
                            int close = SkipParentheses(tokens, next);
                            int inner = Next(tokens, next);
                            if (!tokens[inner].Is("MAX"))
                            {
                                for (int k = next; k <= close; k++)
                                    output.Add(tokens[k]);
                            }
                            i = close;
                        }
                        if (TextTypes.Contains(word))
                            output.Add(new Token(TokenKind.Word, " COLLATE NOCASE"));
                        continue;
                    }
                }
                output.Add(token);
            }
            var sql = new StringBuilder();
            foreach (Token token in output)
                sql.Append(token.ToString());
            if (limit != null)
                sql.Append(" LIMIT ").Append(limit);
            return sql.ToString();
        }

        static bool IsText(Token token, ICollection<string> stringParameters)
        {
            if (token == null)
                return false;
            return token.Kind == TokenKind.String || (token.Kind == TokenKind.Word && stringParameters.Contains(token.Text));
        }

        static int SkipParentheses(List<Token> tokens, int open)
        {
            int depth = 0;
            for (int i = open; i < tokens.Count; i++)
            {
                if (tokens[i].IsSymbol("("))
                    depth++;
                else if (tokens[i].IsSymbol(")") && --depth == 0)
                    return i;
            }
            return tokens.Count - 1;
        }
    }
}
