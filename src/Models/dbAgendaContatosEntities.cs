/*
 * Entity Framework context opened through the named connection string dbAgendaContatosEntities and
 * exposing the Usuario and Contatos sets. OnModelCreating throws UnintentionalCodeFirstException,
 * so the model must come from an existing database-first mapping.
 */
namespace WebAppAgenda.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.ComponentModel.DataAnnotations.Schema;

    public class dbAgendaContatosEntities : DbContext
    {
        public dbAgendaContatosEntities()
            : base("name=dbAgendaContatosEntities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }

        public virtual DbSet<Contatos> Contatos { get; set; }
        public virtual DbSet<Usuario> Usuario { get; set; }
    }
}
