// Stand-in for Dawliasoft.Sculpture.DAAB (entity base and repository base), which no registry serves.
// Own working code over ADO.NET, written from the callers in 002 and 003: the table is the entity's
// class name, the columns its public scalar properties.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Dawliasoft.Sculpture.DAAB
{
    internal static class Namespace { }
}

namespace Dawliasoft.Sculpture.DAAB.Entities.DataAnnotations.RegularExpressions
{
    internal static class Namespace { }
}

namespace Dawliasoft.Sculpture.DAAB.Entities.DataAnnotations.CustomValidation
{
    internal static class Namespace { }
}

namespace Dawliasoft.Sculpture.DAAB.Entities.Validators
{
    internal static class Namespace { }
}

namespace Dawliasoft.Sculpture.DAAB.Entities
{
    public enum EntityState
    {
        None,
        New,
        Added,
        Loaded,
        Original,
        Unchanged,
        Changed,
        Modified
    }

    public enum CacheablePropertyTypeEnum
    {
        All
    }

    public enum DesignProvider
    {
        CacheManagerSetting
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class CacheablePropertyAttribute : Attribute
    {
        public CacheablePropertyAttribute(CacheablePropertyTypeEnum type, DesignProvider provider)
        {
        }
    }

    [Serializable]
    public abstract class EntityBase : INotifyPropertyChanging, INotifyPropertyChanged
    {
        protected EntityState _entityState = EntityState.New;
        protected bool _suspendEntityEvents;
        protected object _tag;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public EntityState EntityState
        {
            get { return _entityState; }
            set { _entityState = value; }
        }

        protected void SendPropertyChanging()
        {
            if (!_suspendEntityEvents && PropertyChanging != null)
                PropertyChanging(this, new PropertyChangingEventArgs(string.Empty));
        }

        protected void SendPropertyChanged(string propertyName)
        {
            if (!_suspendEntityEvents && PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public abstract void AcceptChanges();
        public abstract void CancelChanges();
        public abstract bool HasDataChanged();
        public abstract Collection<string> ChangedProperties();
    }
}

namespace Dawliasoft.Sculpture.DAAB.Repository
{
    using Dawliasoft.Sculpture.DAAB.Entities;

    public static class SculptureHelpers
    {
        /// <summary>
        /// A quoted SQL literal with its quotes doubled, for the callers that join it into a condition.
        /// </summary>
        public static string GetWhereValue(string value)
        {
            return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }
    }

    public abstract class Repository<T> where T : EntityBase, new()
    {
        private readonly DbConnection _connection;
        private string[] _keys;

        protected Repository(Database dataBase, DbConnection connection, string assemblyName)
        {
            _connection = connection;
        }

        private static string Table
        {
            get { return typeof(T).Name; }
        }

        private static bool IsScalar(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                || type == typeof(DateTime) || type == typeof(Guid) || type == typeof(byte[]);
        }

        private static List<PropertyInfo> Columns
        {
            get
            {
                return typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Where(p => p.DeclaringType != typeof(EntityBase) && p.CanRead && p.CanWrite
                        && p.GetIndexParameters().Length == 0 && IsScalar(p.PropertyType))
                    .ToList();
            }
        }

        private static string Where(string condition)
        {
            condition = (condition ?? string.Empty).Trim();
            if (condition.Length == 0 || condition.StartsWith("WHERE ", StringComparison.OrdinalIgnoreCase))
                return condition;
            return "WHERE " + condition;
        }

        private DbCommand Command(string sql, DbTransaction transaction)
        {
            DbCommand command = _connection.CreateCommand();
            command.CommandText = sql;
            command.Transaction = transaction;
            return command;
        }

        private static void AddParameter(DbCommand command, string name, object value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }

        private string[] Keys
        {
            get
            {
                if (_keys == null)
                {
                    DbCommand command = Command("SELECT a.attname FROM pg_index i JOIN pg_attribute a ON a.attrelid = i.indrelid AND a.attnum = ANY(i.indkey) WHERE i.indisprimary AND i.indrelid = CAST(@table AS regclass)", null);
                    AddParameter(command, "table", Table);
                    List<string> keys = new List<string>();
                    using (DbDataReader reader = command.ExecuteReader())
                        while (reader.Read())
                            keys.Add(reader.GetString(0));
                    _keys = keys.ToArray();
                }
                return _keys;
            }
        }

        private static PropertyInfo Column(List<PropertyInfo> columns, string name)
        {
            return columns.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        protected Collection<T> GetAllIQ(params string[] attachedProperties)
        {
            return FindIQ(string.Empty, attachedProperties);
        }

        protected Collection<T> FindIQ(string conditionString, params string[] attachedProperties)
        {
            Collection<T> result = new Collection<T>();
            List<PropertyInfo> columns = Columns;
            using (DbDataReader reader = Command("SELECT * FROM " + Table + " " + Where(conditionString), null).ExecuteReader())
            {
                PropertyInfo[] properties = Enumerable.Range(0, reader.FieldCount).Select(i => Column(columns, reader.GetName(i))).ToArray();
                while (reader.Read())
                {
                    T entity = new T();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        PropertyInfo property = properties[i];
                        if (property == null || reader.IsDBNull(i))
                            continue;
                        Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                        object value = reader.GetValue(i);
                        // An empty text stored for a number (as the upload writes the salaries) has no value.
                        if (value as string == string.Empty && type != typeof(string))
                            continue;
                        property.SetValue(entity, value is IConvertible && type != typeof(Guid) ? Convert.ChangeType(value, type) : value, null);
                    }
                    entity.AcceptChanges();
                    result.Add(entity);
                }
            }
            return result;
        }

        protected int FindCountIQ(string conditionString)
        {
            return Convert.ToInt32(Command("SELECT COUNT(*) FROM " + Table + " " + Where(conditionString), null).ExecuteScalar());
        }

        protected void SaveIQ(T entity, DbTransaction transaction, params string[] attachedProperties)
        {
            List<PropertyInfo> columns = Columns;
            DbCommand command = Command(string.Empty, transaction);
            switch (entity.EntityState)
            {
                case EntityState.New:
                case EntityState.Added:
                    for (int i = 0; i < columns.Count; i++)
                        AddParameter(command, "p" + i, columns[i].GetValue(entity, null));
                    command.CommandText = "INSERT INTO " + Table + " (" + string.Join(", ", columns.Select(p => p.Name))
                        + ") VALUES (" + string.Join(", ", columns.Select((p, i) => "@p" + i)) + ")";
                    break;
                case EntityState.Changed:
                case EntityState.Modified:
                    List<PropertyInfo> values = columns.Where(p => !Keys.Contains(p.Name, StringComparer.OrdinalIgnoreCase)).ToList();
                    for (int i = 0; i < values.Count; i++)
                        AddParameter(command, "p" + i, values[i].GetValue(entity, null));
                    command.CommandText = "UPDATE " + Table + " SET " + string.Join(", ", values.Select((p, i) => p.Name + " = @p" + i))
                        + KeyCondition(command, entity);
                    break;
                default:
                    return;
            }
            command.ExecuteNonQuery();
            entity.AcceptChanges();
        }

        protected void SaveIQ(Collection<T> entities, DbTransaction transaction, params string[] attachedProperties)
        {
            foreach (T entity in entities)
                SaveIQ(entity, transaction, attachedProperties);
        }

        private string KeyCondition(DbCommand command, T entity)
        {
            string[] keys = Keys;
            List<PropertyInfo> columns = Columns;
            for (int i = 0; i < keys.Length; i++)
                AddParameter(command, "k" + i, Column(columns, keys[i]).GetValue(entity, null));
            return " WHERE " + string.Join(" AND ", keys.Select((k, i) => k + " = @k" + i));
        }

        protected void DeleteIQ(T entity, DbTransaction transaction)
        {
            DbCommand command = Command(string.Empty, transaction);
            command.CommandText = "DELETE FROM " + Table + KeyCondition(command, entity);
            command.ExecuteNonQuery();
        }

        protected void DeleteIQ(Collection<T> entities, DbTransaction transaction)
        {
            foreach (T entity in entities)
                DeleteIQ(entity, transaction);
        }

        protected void DeleteIQ(string conditionString, DbTransaction transaction)
        {
            Command("DELETE FROM " + Table + " " + Where(conditionString), transaction).ExecuteNonQuery();
        }
    }
}
