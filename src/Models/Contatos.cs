/*
 * Declares an empty class with no members, fields or behavior.
 */
namespace WebAppAgenda.Models
{
    public class Contatos
    {
    }
}
