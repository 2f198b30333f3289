/*
 * Picks a database broker from the provider name of a configured connection string, then builds
 * and caches mapping metadata for entity classes. Registration reads a class's TableNameAttribute
 * and its properties' TableColumnAttribute, PrimaryKeyAttribute and ForeignKeyAttribute. It keeps
 * only properties that match a column the broker's Analyze reports for that table. Results are
 * cached by Type and by both full and short type name, alongside the class's public ToModel method
 * when it has one, and Get registers a type on first request, so explicit Registe calls are
 * optional.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Reflection;
using JALVIVIK.Common;
using JALVIVIK.IDBUtility;
using JALVIVIK.Attribute;

namespace JALVIVIK.DBUtility
{
    public class DbFactory : IDbFactory
    {
        /// <summary>
        /// Name of the connection-string entry read by the parameterless constructor.
        /// </summary>
        private static string DEF_DB_CONN_STR = "DefDbConnStr";
        /// <summary>
        /// Assigned only in the constructor; every registration depends on it for Analyze.
        /// </summary>
        private volatile IDbBroker broker = null;
        public IDbBroker Broker { get { return broker; } }

        /// <summary>
        /// Both caches hold the same IDbTypeInfo objects. The name-keyed one stores each type under
        /// FullName and under short Name, so two classes with the same short name share a short key
        /// and the one registered last wins.
        /// </summary>
        private Dictionary<Type, IDbTypeInfo> dicTypeT = new Dictionary<Type, IDbTypeInfo>();
        private Dictionary<string, IDbTypeInfo> dicTypeS = new Dictionary<string, IDbTypeInfo>();
        /// <summary>
        /// Same keying for the ToModel methods; a type without a public ToModel has no entry here.
        /// </summary>
        private Dictionary<Type, MethodInfo> dicMethodInfoT = new Dictionary<Type, MethodInfo>();
        private Dictionary<string, MethodInfo> dicMethodInfoS = new Dictionary<string, MethodInfo>();

        public DbFactory() : this(DEF_DB_CONN_STR)
        {
        }
        public DbFactory(string dbConnStr)
        {
            ConnectionStringSettings connectionStringSettings = ConfigurationHelper.GetInstance().GetConnectionStringSettings(dbConnStr);
            // Enum.Parse needs ProviderName to be a DatabaseType member name in exact case, or a
            // number; any other text throws ArgumentException. A parsed value outside the four
            // cases, such as "99", falls to default and ends in the InvalidOperationException
            // below.
            switch ((DatabaseType)Enum.Parse(typeof(DatabaseType), connectionStringSettings.ProviderName))
            {
                case DatabaseType.Oracle:
                    broker = new OracleBroker();
                    break;
                case DatabaseType.MsSql:
                    broker = new MsSqlBroker();
                    break;
                case DatabaseType.MySql:
                    broker = new MySqlBroker();
                    break;
                case DatabaseType.OleDb:
                    broker = new OleDbBroker();
                    break;
                default:
                    break;
            }
            if (broker == null)
            {
                throw new InvalidOperationException("Create Db brokder failed.");
            }
            // Brokers are built without arguments, so the connection string is assigned after
            // construction.
            broker.ConnectionString = connectionStringSettings.ConnectionString;
        }
        public virtual void Registe(Assembly assembly)
        {
            Registe(assembly.GetTypes());
        }
        /// <summary>
        /// Abstract types, non-classes and classes without TableNameAttribute are skipped silently
        /// here, whereas Registe(Type) throws for a class lacking the attribute.
        /// </summary>
        public virtual void Registe(Type[] types)
        {
            foreach (Type type in types)
            {
                if (type.IsAbstract || !type.IsClass)
                {
                    continue;
                }
                TableNameAttribute tableNameAttribute = ReflectionHelper.GetAttribute<TableNameAttribute>(type, true);
                if (tableNameAttribute == null)
                {
                    continue;
                }

                Registe(type);
            }
        }
        /// <summary>
        /// A null type does nothing. Otherwise the table's columns are read once through Analyze
        /// and each public property with TableColumnAttribute is matched against them.
        /// </summary>
        public virtual void Registe(Type type)
        {
            if (type != null)
            {
                TableNameAttribute tableNameAttribute = ReflectionHelper.GetAttribute<TableNameAttribute>(type, true);
                if (tableNameAttribute == null)
                {
                    throw new ArgumentException(string.Format("Not found TableNameAttribute by Type:{0}", type.FullName));
                }
                IDbTypeInfo dbTypeInfo = new DbTypeInfo();
                dbTypeInfo.Type = type;
                // Name and AliasName both fall back to the class name: a class Order whose
                // TableNameAttribute sets neither is analyzed as table "Order" with alias "Order".
                dbTypeInfo.Name = string.IsNullOrEmpty(tableNameAttribute.Name) ? type.Name : tableNameAttribute.Name;
                dbTypeInfo.AliasName = string.IsNullOrEmpty(tableNameAttribute.AliasName) ? type.Name : tableNameAttribute.AliasName;
                dbTypeInfo.Properties = new List<IDbColumnInfo>();
                IList<IDbFieldInfo> lstDbFieldInfo = this.Broker.Analyze(dbTypeInfo.Name);
                foreach (PropertyInfo property in type.GetProperties())
                {
                    TableColumnAttribute tableColumnAttribute = ReflectionHelper.GetAttribute<TableColumnAttribute>(property, true);
                    if (tableColumnAttribute == null)
                    {
                        continue;
                    }
                    PrimaryKeyAttribute primaryKeyAttribute = ReflectionHelper.GetAttribute<PrimaryKeyAttribute>(property, true);
                    ForeignKeyAttribute foreignKeyAttribute = ReflectionHelper.GetAttribute<ForeignKeyAttribute>(property, true);
                    // Takes the first column whose name equals the property name, or the
                    // attribute's Name when set, ignoring case, then stops. A property with no
                    // matching column is left out of Properties and cannot become the primary key
                    // or add foreign-key info.
                    foreach (IDbFieldInfo dbFieldInfo in lstDbFieldInfo)
                    {
                        if (string.IsNullOrEmpty(tableColumnAttribute.Name))
                        {
                            if (property.Name.ToUpper() == dbFieldInfo.ColumnName.ToUpper())
                            {
                                IDbColumnInfo dbColumnInfo = new DbColumnInfo();
                                dbColumnInfo.DbFieldInfoName = dbFieldInfo.ColumnName;
                                dbColumnInfo.Property = property;
                                // DataSize is parsed only in this branch: null or empty gives 0,
                                // "50" gives 50, and non-numeric text throws FormatException.
                                dbColumnInfo.DataSize = string.IsNullOrEmpty(dbFieldInfo.DataSize) ? 0 : long.Parse(dbFieldInfo.DataSize);
                                if (primaryKeyAttribute != null)
                                {
                                    // If several properties carry PrimaryKeyAttribute, the last
                                    // matched one replaces the earlier ones.
                                    dbTypeInfo.PrimaryKey = dbColumnInfo;
                                }
                                if (foreignKeyAttribute != null && !string.IsNullOrEmpty(foreignKeyAttribute.Name))
                                {
                                    // AliasName falls back to the foreign table Name and JoinType
                                    // to "left join".
                                    dbTypeInfo.ForeignInfo.Add(new DbForeignInfo
                                    {
                                        Name = foreignKeyAttribute.Name,
                                        JoinField = foreignKeyAttribute.JoinField,
                                        AliasName = string.IsNullOrEmpty(foreignKeyAttribute.AliasName) ? foreignKeyAttribute.Name : foreignKeyAttribute.AliasName,
                                        ShowFields = foreignKeyAttribute.ShowFields,
                                        JoinType = string.IsNullOrEmpty(foreignKeyAttribute.JoinType) ? "left join" : foreignKeyAttribute.JoinType,
                                        DbFieldInfoName = dbColumnInfo.DbFieldInfoName
                                    });
                                }
                                dbColumnInfo.IdentityInsert = tableColumnAttribute.IdentityInsert;
                                dbTypeInfo.Properties.Add(dbColumnInfo);
                                break;
                            }
                        }
                        else
                        {
                            if (tableColumnAttribute.Name.ToUpper() == dbFieldInfo.ColumnName.ToUpper())
                            {
                                IDbColumnInfo dbColumnInfo = new DbColumnInfo();
                                // Here the attribute's spelling of the column name is kept, and
                                // DataSize is not assigned.
                                dbColumnInfo.DbFieldInfoName = tableColumnAttribute.Name;
                                dbColumnInfo.Property = property;
                                if (primaryKeyAttribute != null)
                                {
                                    dbTypeInfo.PrimaryKey = dbColumnInfo;
                                }
                                if (foreignKeyAttribute != null && !string.IsNullOrEmpty(foreignKeyAttribute.Name))
                                {
                                    dbTypeInfo.ForeignInfo.Add(new DbForeignInfo
                                    {
                                        Name = foreignKeyAttribute.Name,
                                        JoinField = foreignKeyAttribute.JoinField,
                                        AliasName = string.IsNullOrEmpty(foreignKeyAttribute.AliasName) ? foreignKeyAttribute.Name : foreignKeyAttribute.AliasName,
                                        ShowFields = foreignKeyAttribute.ShowFields,
                                        JoinType = string.IsNullOrEmpty(foreignKeyAttribute.JoinType) ? "left join" : foreignKeyAttribute.JoinType,
                                        DbFieldInfoName = dbColumnInfo.DbFieldInfoName
                                    });
                                }
                                dbColumnInfo.IdentityInsert = tableColumnAttribute.IdentityInsert;
                                dbTypeInfo.Properties.Add(dbColumnInfo);
                                break;
                            }
                        }
                    }
                }
                // Indexer assignment replaces any earlier registration of the same type instead of
                // throwing.
                dicTypeT[type] = dbTypeInfo;
                dicTypeS[type.FullName] = dbTypeInfo;
                dicTypeS[type.Name] = dbTypeInfo;

                // GetMethod(string) finds only public methods and throws AmbiguousMatchException
                // if ToModel is overloaded.
                MethodInfo methodInfo = type.GetMethod("ToModel");
                if (methodInfo != null)
                {
                    dicMethodInfoT[type] = methodInfo;
                    dicMethodInfoS[type.FullName] = methodInfo;
                    dicMethodInfoS[type.Name] = methodInfo;
                }
            }
        }
        /// <summary>
        /// Stores prebuilt metadata without reading attributes or calling Analyze.
        /// </summary>
        public virtual void Registe(Type type,IDbTypeInfo dbTypeInfo)
        {
            dicTypeT[type] = dbTypeInfo;
            dicTypeS[type.FullName] = dbTypeInfo;
            dicTypeS[type.Name] = dbTypeInfo;
            MethodInfo methodInfo = type.GetMethod("ToModel");
            if (methodInfo != null)
            {
                dicMethodInfoT[type] = methodInfo;
                dicMethodInfoS[type.FullName] = methodInfo;
                dicMethodInfoS[type.Name] = methodInfo;
            }
        }
        /// <summary>
        /// Registers on first use. A class without TableNameAttribute fails inside Registe with
        /// ArgumentException, and a null type fails in ContainsKey with ArgumentNullException.
        /// </summary>
        public IDbTypeInfo Get(Type type)
        {            
            if (!dicTypeT.ContainsKey(type))
            {
                Registe(type);
            }
            if (dicTypeT.ContainsKey(type))
            {
                return dicTypeT[type];
            }
            else
                throw new Exception("Not registe type={" + type.FullName + "}");
        }
        /// <summary>
        /// Type.GetType resolves a name without assembly qualification only for types in this
        /// assembly or the core library; for other names it returns null, Registe(null) does
        /// nothing, and the "Not registe" exception follows. Short names therefore work only for
        /// types already registered.
        /// </summary>
        public IDbTypeInfo Get(string typeFullName)
        {            
            if (!dicTypeS.ContainsKey(typeFullName))
            {
                Registe(Type.GetType(typeFullName));
            }
            if (dicTypeS.ContainsKey(typeFullName))
            {
                return dicTypeS[typeFullName];
            }
            else
                throw new Exception("Not registe type={" + typeFullName + "}");
        }


        /// <summary>
        /// Cache first, then Type.GetType resolution as in Get(string); a name that does not
        /// resolve returns null.
        /// </summary>
        public MethodInfo GetFunc(string typeFullName)
        {
            if (dicMethodInfoS.ContainsKey(typeFullName))
            {
                return dicMethodInfoS[typeFullName];
            }
            else
            {
                return GetFunc(Type.GetType(typeFullName));
            }
        }
        /// <summary>
        /// Uncached types are reflected on every call, since the result is not stored.
        /// </summary>
        public MethodInfo GetFunc(Type type)
        {
            if (type == null)
            { return null; }
            else if (dicMethodInfoT.ContainsKey(type))
            {
                return dicMethodInfoT[type];
            }
            else
            {
                return type.GetMethod("ToModel");
            }
        }
    }
}
