// Stand-in for the Entity Framework 4 provider of the SQL Server database: no EF4 provider for MariaDB
// is served, so this small one hands on to MySqlConnector. It builds commands only for what the jobs
// send: a stored procedure call, the enumeration of an entity set and the insert of SaveChanges.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using MySqlConnector;

namespace MariaDbEntityProvider
{
    /// <summary>
    /// The factory registered under the invariant name MariaDbEntityProvider.
    /// </summary>
    public class MariaDbProviderFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly MariaDbProviderFactory Instance = new MariaDbProviderFactory();

        static MariaDbProviderFactory()
        {
            // Mono's System.Data.Entity lacks the schemas it validates models against; this assembly
            // embeds them. EF resolves this factory before it loads a model, so this is in time.
            Assembly schemas = typeof(MariaDbProviderFactory).Assembly;
            AppDomain.CurrentDomain.ResourceResolve += (sender, e) =>
                schemas.GetManifestResourceInfo(e.Name) != null ? schemas : null;
        }

        public override DbConnection CreateConnection()
        {
            return new MySqlConnection();
        }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(DbProviderServices) ? new MariaDbProviderServices() : null;
        }
    }

    /// <summary>
    /// Turns EF's command trees into MariaDB commands; any other tree throws NotSupportedException.
    /// </summary>
    class MariaDbProviderServices : DbProviderServices
    {
        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            MySqlCommand command = new MySqlCommand();
            DbFunctionCommandTree function = commandTree as DbFunctionCommandTree;
            DbQueryCommandTree query = commandTree as DbQueryCommandTree;
            DbInsertCommandTree insert = commandTree as DbInsertCommandTree;
            if (function != null)
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = function.EdmFunction.Name;
            }
            else if (query != null && query.Query is DbProjectExpression)
            {
                DbProjectExpression project = (DbProjectExpression)query.Query;
                DbNewInstanceExpression row = project.Projection as DbNewInstanceExpression;
                if (row == null)
                {
                    throw new NotSupportedException(project.Projection.ExpressionKind.ToString());
                }
                // Only a projection straight over one table scan becomes SQL; a filter, join or
                // ordering under it throws in Table, whereas the SQL Server provider translates
                // whole queries.
                command.CommandText = "SELECT " + string.Join(", ", row.Arguments.Select(Column))
                    + " FROM " + Table(project.Input.Expression);
            }
            else if (insert != null)
            {
                List<string> columns = new List<string>();
                List<string> values = new List<string>();
                foreach (DbSetClause clause in insert.SetClauses)
                {
                    DbConstantExpression constant = clause.Value as DbConstantExpression;
                    columns.Add(Column(clause.Property));
                    values.Add("@p" + values.Count);
                    command.Parameters.AddWithValue(values.Last(), constant != null ? constant.Value : DBNull.Value);
                }
                // The insert ignores the tree's Returning part, so server-generated values are not
                // read back as the SQL Server provider does.
                command.CommandText = "INSERT INTO " + Table(insert.Target.Expression)
                    + " (" + string.Join(", ", columns) + ") VALUES (" + string.Join(", ", values) + ")";
            }
            else
            {
                // Update, delete and other trees throw here, where a full EF provider translates
                // every kind.
                throw new NotSupportedException(commandTree.GetType().Name);
            }
            return CreateCommandDefinition(command);
        }

        static string Column(DbExpression expression)
        {
            DbPropertyExpression property = expression as DbPropertyExpression;
            if (property == null)
            {
                throw new NotSupportedException(expression.ExpressionKind.ToString());
            }
            return "`" + property.Property.Name + "`";
        }

        static string Table(DbExpression expression)
        {
            DbScanExpression scan = expression as DbScanExpression;
            if (scan == null)
            {
                throw new NotSupportedException(expression.ExpressionKind.ToString());
            }
            return "`" + scan.Target.Name + "`";
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "MariaDB";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new MariaDbProviderManifest();
        }
    }

    /// <summary>
    /// The store types that the model's storage part uses.
    /// </summary>
    class MariaDbProviderManifest : DbXmlEnabledProviderManifest
    {
        public MariaDbProviderManifest() : base(XmlReader.Create(new StringReader(
            "<ProviderManifest Namespace=\"MariaDB\" xmlns=\"http://schemas.microsoft.com/ado/2006/04/edm/providermanifest\"><Types>"
            + "<Type Name=\"int\" PrimitiveTypeKind=\"Int32\" /><Type Name=\"varchar\" PrimitiveTypeKind=\"String\"><FacetDescriptions>"
            + "<MaxLength Minimum=\"1\" Maximum=\"65535\" DefaultValue=\"255\" Constant=\"false\" />"
            + "<Unicode DefaultValue=\"true\" Constant=\"true\" /><FixedLength DefaultValue=\"false\" Constant=\"true\" />"
            + "</FacetDescriptions></Type></Types></ProviderManifest>")))
        {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            return TypeUsage.CreateDefaultTypeUsage(PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind));
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            // This always throws in this stub; SQL Server's manifest maps model types to store
            // types.
            throw new NotSupportedException(edmType.EdmType.Name);
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            throw new NotSupportedException(informationType);
        }
    }
}
