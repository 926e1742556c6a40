/*
 * Entity for a user row in dbAgendaContatosEntities, holding profile fields, the blnAtivo flag
 * that login requires to be true, and the user's Contatos. Senha carries the posted password when
 * bound from a form and its hash when stored. Contatos starts as an empty HashSet rather than
 * null.
 */
namespace WebAppAgenda.Models
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class Usuario
    {
        public Usuario()
        {
            this.Contatos = new HashSet<Contatos>();
        }
    
        public int Usuario_Id { get; set; }
        public string Nome { get; set; }
        public string Sobrenome { get; set; }
        public string Email { get; set; }
        public string Senha { get; set; }
        public System.DateTime DataNascimento { get; set; }
        public string CPF { get; set; }
        public bool blnAtivo { get; set; }
        public Nullable<System.DateTime> DataCadastro { get; set; }
    
        public virtual ICollection<Contatos> Contatos { get; set; }
    }
}
