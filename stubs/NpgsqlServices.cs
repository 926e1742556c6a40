// Stand-in for Npgsql's EF6 provider, not served: EF's SQL Server SQL, put in PostgreSQL's form, run by Npgsql.
namespace Npgsql
{
    using System.Data.Common;
    using System.Data.Entity;
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Core.Common.CommandTrees;
    using System.Data.Entity.SqlServer;
    using System.Text.RegularExpressions;

    public class NpgsqlServices : DbProviderServices
    {
        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "2008";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            // Npgsql's EF6 provider builds PostgreSQL SQL straight from the command tree, but this
            // stub takes the SQL Server provider's text and rewrites it with a few text
            // replacements.
            DbCommand sqlCommand = SqlProviderServices.Instance.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            string sql = sqlCommand.CommandText.Replace('[', '"').Replace(']', '"');
            sql = Regex.Replace(sql, @"TOP \((\d+)\) (.*)", "$2 LIMIT $1", RegexOptions.Singleline);
            sql = Regex.Replace(sql, @"INSERT (.*?)\s+SELECT (\S+)\s.*", "INSERT INTO $1 RETURNING $2", RegexOptions.Singleline);
            sql = Regex.Replace(sql, @"1 = (\S+""blnAtivo"")", "true = $1");
            NpgsqlCommand command = new NpgsqlCommand(sql);
            foreach (DbParameter parameter in sqlCommand.Parameters)
            {
                command.Parameters.Add(new NpgsqlParameter(parameter.ParameterName, parameter.Value) { DbType = parameter.DbType });
            }
            return CreateCommandDefinition(command);
        }
    }

    public class NpgsqlConfiguration : DbConfiguration
    {
        public NpgsqlConfiguration()
        {
            SetProviderFactory("Npgsql", NpgsqlFactory.Instance);
            SetProviderServices("Npgsql", new NpgsqlServices());
        }
    }
}
