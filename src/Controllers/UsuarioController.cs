/*
 * Registers users. The POST CadastrarUsuario copies the posted fields into a new Usuario, hashes
 * the password, marks the user active, stamps the registration time, saves it and then redirects
 * to Home/Index. An exception thrown while building or saving is caught, and its message is stored
 * under the session key Erro, the same key HomeController uses for login errors.
 */
using System;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using WebAppAgenda.Models;

namespace WebAppAgenda.Controllers
{
    public class UsuarioController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult CadastrarUsuario()
        {
            return View();
        }

        [HttpPost]
        public ActionResult CadastrarUsuario(Usuario objUser)
        {
            try
            {
                using (dbAgendaContatosEntities db = new dbAgendaContatosEntities())
                {
                    Usuario user = new Usuario();
                    user.Nome = objUser.Nome;
                    user.Sobrenome = objUser.Sobrenome;
                    user.Email = objUser.Email;
                    // Only the salted hash from Crypto.HashPassword is stored, and HomeController
                    // checks it with VerifyHashedPassword. A null password is hashed as an empty
                    // string.
                    user.Senha = Crypto.HashPassword(objUser.Senha ?? "");
                    user.DataNascimento = objUser.DataNascimento;
                    user.CPF = objUser.CPF;
                    user.blnAtivo = true;
                    user.DataCadastro = DateTime.Now;
                    db.Usuario.Add(user);
                    db.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                Session["Erro"] = ex.Message.ToString();
            }
            Response.Redirect("/Home/Index");
            return View(objUser);
        }
    }
}
