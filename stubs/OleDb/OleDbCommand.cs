// Stands in for System.Data.OleDb.OleDbCommand, which Mono does not implement: runs the Jet SQL
// the program writes on the SQLite file of its OleDbConnection, through Mono.Data.Sqlite.
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand : DbCommand
    {
        /// <summary>The one form every date is stored in: sorts as text and reads back as DateTime.</summary>
        internal const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
            CommandType = CommandType.Text;
        }

        public OleDbCommand(string commandText, OleDbConnection connection) : this()
        {
            CommandText = commandText;
            Connection = connection;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new OleDbConnection Connection { get; set; }
        public new OleDbParameterCollection Parameters { get { return parameters; } }

        protected override DbConnection DbConnection
        {
            get { return Connection; }
            set { Connection = (OleDbConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        protected override DbTransaction DbTransaction { get; set; }
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new OleDbParameter(); }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand command = Translate())
            {
                try { return command.ExecuteNonQuery(); }
                catch (SqliteException error) { throw new OleDbException(error.Message, error); }
            }
        }

        public override object ExecuteScalar()
        {
            using (SqliteCommand command = Translate())
            {
                try { return command.ExecuteScalar(); }
                catch (SqliteException error) { throw new OleDbException(error.Message, error); }
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            try { return Translate().ExecuteReader(behavior); }
            catch (SqliteException error) { throw new OleDbException(error.Message, error); }
        }

        /// <summary>
        /// Rewrites the Jet SQL for SQLite and binds the parameters by position, as OleDb does:
        /// every "?" or "@name" takes the next parameter, whatever its name, and so does a name in
        /// an INSERT's VALUES list; text inside quotes stays as written; "a &amp; b" joins text with
        /// Null as ""; "#MM/dd/yyyy#" is a date; BETWEEN takes its two bounds in either order.
        /// </summary>
        SqliteCommand Translate()
        {
            if (Connection == null || Connection.Inner == null)
                throw new InvalidOperationException("The command requires an open and available Connection.");
            string sql = CommandText;
            List<string> tokens = new List<string>();
            for (int i = 0; i < sql.Length; )
            {
                int start = i;
                char c = sql[i];
                if (c == '\'' || c == '"' || c == '#')
                {
                    int end = sql.IndexOf(c, i + 1);
                    while (c != '#' && end >= 0 && end + 1 < sql.Length && sql[end + 1] == c) end = sql.IndexOf(c, end + 2);
                    i = end < 0 ? sql.Length : end + 1;
                }
                else if (char.IsLetterOrDigit(c) || c == '_' || c == '@')
                {
                    do i++; while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '.'));
                }
                else i++;
                tokens.Add(sql.Substring(start, i - start));
            }
            SqliteCommand command = new SqliteCommand(null, Connection.Inner);
            bool values = false;
            for (int i = 0; i < tokens.Count; i++)
            {
                string token = tokens[i];
                values |= token.Equals("VALUES", StringComparison.OrdinalIgnoreCase) && tokens[Next(tokens, -1)].Equals("INSERT", StringComparison.OrdinalIgnoreCase);
                bool name = values && (char.IsLetter(token[0]) || token[0] == '_') && Array.IndexOf(Constants, token.ToUpperInvariant()) < 0
                    && (Next(tokens, i) == tokens.Count || tokens[Next(tokens, i)] != "(");
                if (token == "?" || token[0] == '@' || name)
                {
                    if (command.Parameters.Count == parameters.Count)
                        throw new OleDbException("No value given for one or more required parameters.", null);
                    tokens[i] = "?";
                    SqliteParameter parameter = new SqliteParameter();
                    parameter.Value = parameters[command.Parameters.Count].Bound();
                    command.Parameters.Add(parameter);
                }
                else if (token[0] == '#')
                    tokens[i] = "'" + DateTime.Parse(token.Trim('#'), CultureInfo.InvariantCulture).ToString(DateFormat, CultureInfo.InvariantCulture) + "'";
                else if (token == "&")
                {
                    tokens[i] = "||";
                    int before = i - 1, after = i + 1;
                    while (before >= 0 && tokens[before].Trim() == "") before--;
                    while (after < tokens.Count && tokens[after].Trim() == "") after++;
                    if (before >= 0) tokens[before] = NullAsEmpty(tokens[before]);
                    if (after < tokens.Count) tokens[after] = NullAsEmpty(tokens[after]);
                }
            }
            for (int i = 0; i < tokens.Count; i++)
            {
                int low = Next(tokens, i), and = Next(tokens, low), high = Next(tokens, and);
                if (!tokens[i].Equals("BETWEEN", StringComparison.OrdinalIgnoreCase) || high == tokens.Count || tokens[low] == "?" || tokens[high] == "?") continue;
                string bounds = tokens[low] + "," + tokens[high];
                tokens[low] = "min(" + bounds + ")";
                tokens[high] = "max(" + bounds + ")";
            }
            string text = string.Concat(tokens);
            int order = text.ToUpperInvariant().LastIndexOf("ORDER BY");
            if (order >= 0)
            {
                // Jet's true is -1, so a comparison in ORDER BY sorts its true rows first
                string[] terms = text.Substring(order + 8).Split(',');
                for (int t = 0; t < terms.Length; t++)
                    if (terms[t].IndexOfAny(new char[] { '=', '<', '>' }) >= 0) terms[t] = " -(" + terms[t].Trim() + ")";
                text = text.Substring(0, order + 8) + string.Join(",", terms);
            }
            command.CommandText = text;
            return command;
        }

        static readonly string[] Constants = { "NULL", "TRUE", "FALSE" };

        /// <summary>The index of the first token after <paramref name="index"/> that is not blank
        /// (from the start for -1, the first token itself), or the count when there is none.</summary>
        static int Next(List<string> tokens, int index)
        {
            do index++; while (index < tokens.Count && tokens[index].Trim() == "");
            return index;
        }

        static string NullAsEmpty(string operand)
        {
            return (char.IsLetterOrDigit(operand[0]) || operand[0] == '_') && operand.IndexOf('(') < 0 ? "ifnull(" + operand + ",'')" : operand;
        }
    }
}
