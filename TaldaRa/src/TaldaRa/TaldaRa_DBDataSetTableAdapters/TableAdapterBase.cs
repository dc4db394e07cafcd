using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace TaldaRa.TaldaRa_DBDataSetTableAdapters
{
    /// <summary>
    /// What the table adapters of TaldaRa_DBDataSet share: a lazy connection (setting
    /// TaldaRa_DBConnectionString), command collection and data adapter, ClearBeforeFill, and
    /// helpers that fill a table or run a command as designer-generated adapters do (the
    /// connection is opened only when it was closed, and closed again afterwards; null is sent
    /// as DBNull). The static helpers also serve MachinePLCDataTableAdapter and
    /// MachinePLCDataLogTableAdapter, whose existing parts derive from Component.
    /// </summary>
    [DesignerCategory("code")]
    public abstract class TableAdapterBase : Component
    {
        readonly string _tableName;
        SqlConnection _connection;
        SqlCommand[] _commandCollection;
        SqlDataAdapter _adapter;

        protected TableAdapterBase(string tableName)
        {
            _tableName = tableName;
        }

        public bool ClearBeforeFill { get; set; } = true;

        internal SqlConnection Connection
        {
            get { return _connection ?? (_connection = NewConnection()); }
            set
            {
                _connection = value;
                SetConnection(value, Adapter, CommandCollection);
            }
        }

        protected SqlCommand[] CommandCollection => _commandCollection ?? (_commandCollection = InitCommandCollection());

        protected internal SqlDataAdapter Adapter => _adapter ?? (_adapter = InitAdapter());

        protected virtual SqlCommand[] InitCommandCollection() => new SqlCommand[0];

        protected virtual SqlDataAdapter InitAdapter() => NewAdapter(_tableName);

        protected SqlCommand Command(string sql, params SqlParameter[] parameters) => Command(Connection, sql, parameters);

        protected int FillWith(int command, DataTable table, params object[] values) =>
            FillTable(Adapter, CommandCollection[command], table, ClearBeforeFill, values);

        protected int ExecuteNonQuery(int command, params object[] values) => ExecuteNonQuery(CommandCollection[command], values);

        /// <summary>The first column of the first row, or null when there is none or it is NULL.</summary>
        protected object ExecuteScalar(int command, params object[] values)
        {
            SqlCommand cmd = SetValues(CommandCollection[command], values);
            object result = WithOpen(cmd.Connection, cmd.ExecuteScalar);
            return result is DBNull ? null : result;
        }

        protected internal static SqlConnection NewConnection() =>
            new SqlConnection(Properties.Settings.Default.TaldaRa_DBConnectionString);

        protected internal static SqlDataAdapter NewAdapter(string tableName)
        {
            var adapter = new SqlDataAdapter();
            adapter.TableMappings.Add("Table", tableName);
            return adapter;
        }

        protected internal static void SetConnection(SqlConnection connection, SqlDataAdapter adapter, SqlCommand[] commands)
        {
            foreach (SqlCommand command in commands.Concat(new[] { adapter.InsertCommand, adapter.DeleteCommand, adapter.UpdateCommand }))
                if (command != null)
                    command.Connection = connection;
        }

        protected internal static SqlCommand Command(SqlConnection connection, string sql, params SqlParameter[] parameters)
        {
            var command = new SqlCommand(sql, connection);
            command.Parameters.AddRange(parameters);
            return command;
        }

        /// <summary>
        /// A parameter named the designer's way: @X stands for column X (current value),
        /// @Original_X for its original value and @IsNull_X (type Int) for 1 when that original
        /// value is null, 0 otherwise. Sizes of fixed-size types are filled in.
        /// </summary>
        protected internal static SqlParameter Param(string name, SqlDbType type, int size = 0)
        {
            bool isNull = name.StartsWith("@IsNull_");
            bool original = name.StartsWith("@Original_");
            string column = name.Substring(isNull ? 8 : original ? 10 : 1);
            if (size == 0 && !isNull)
                size = type == SqlDbType.Bit ? 1 : type == SqlDbType.SmallInt ? 2 : type == SqlDbType.Int ? 4 : 8;
            return new SqlParameter(name, type, size, column)
            {
                SourceVersion = isNull || original ? DataRowVersion.Original : DataRowVersion.Current,
                SourceColumnNullMapping = isNull
            };
        }

        /// <summary>INSERT INTO [table] (every column) VALUES (@column, ...).</summary>
        protected internal static SqlCommand InsertCommand(SqlConnection connection, string table, (string Name, SqlDbType Type, int Size)[] columns) =>
            Command(connection,
                $"INSERT INTO [{table}] ({string.Join(", ", columns.Select(c => $"[{c.Name}]"))}) VALUES ({string.Join(", ", columns.Select(c => "@" + c.Name))})",
                columns.Select(c => Param("@" + c.Name, c.Type, c.Size)).ToArray());

        /// <summary>
        /// UPDATE [table] SET every column = @column WHERE each column of match still has its
        /// original value: the columns named in notNull compared plainly (@Original_X), the
        /// others also matching when both are null (@IsNull_X, @Original_X).
        /// </summary>
        protected internal static SqlCommand UpdateCommand(SqlConnection connection, string table,
            (string Name, SqlDbType Type, int Size)[] columns, (string Name, SqlDbType Type, int Size)[] match, params string[] notNull)
        {
            SqlCommand command = Command(connection, null, columns.Select(c => Param("@" + c.Name, c.Type, c.Size)).ToArray());
            var conditions = new List<string>();
            foreach (var c in match)
            {
                if (notNull.Contains(c.Name))
                    conditions.Add($"([{c.Name}] = @Original_{c.Name})");
                else
                {
                    conditions.Add($"((@IsNull_{c.Name} = 1 AND [{c.Name}] IS NULL) OR ([{c.Name}] = @Original_{c.Name}))");
                    command.Parameters.Add(Param("@IsNull_" + c.Name, SqlDbType.Int));
                }
                command.Parameters.Add(Param("@Original_" + c.Name, c.Type, c.Size));
            }
            string where = conditions.Count == 1 ? conditions[0] : "(" + string.Join(" AND ", conditions) + ")";
            command.CommandText = $"UPDATE [{table}] SET {string.Join(", ", columns.Select(c => $"[{c.Name}] = @{c.Name}"))} WHERE {where}";
            return command;
        }

        /// <summary>The values for the @IsNull_X, @Original_X pairs of an UpdateCommand.</summary>
        protected internal static IEnumerable<object> IsNullPairs(params object[] originals) =>
            originals.SelectMany(v => new[] { v == null ? 1 : 0, v });

        protected internal static SqlCommand SetValues(SqlCommand command, object[] values)
        {
            for (int i = 0; i < values.Length; i++)
                command.Parameters[i].Value = values[i] ?? DBNull.Value;
            return command;
        }

        protected internal static int FillTable(SqlDataAdapter adapter, SqlCommand command, DataTable table, bool clearBeforeFill, params object[] values)
        {
            adapter.SelectCommand = SetValues(command, values);
            if (clearBeforeFill)
                table.Clear();
            return adapter.Fill(table);
        }

        protected internal static int ExecuteNonQuery(SqlCommand command, params object[] values)
        {
            SetValues(command, values);
            return WithOpen(command.Connection, command.ExecuteNonQuery);
        }

        protected internal static T WithOpen<T>(SqlConnection connection, Func<T> action)
        {
            ConnectionState previous = connection.State;
            if ((previous & ConnectionState.Open) != ConnectionState.Open)
                connection.Open();
            try
            {
                return action();
            }
            finally
            {
                if (previous == ConnectionState.Closed)
                    connection.Close();
            }
        }
    }
}
