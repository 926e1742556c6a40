/*
 * Handles sign-in. The POST Index looks up an active Usuario by email and verifies the posted
 * password against its stored hash. On a match it puts the full name and email into session and
 * redirects to Home. With no match it stores an error message in session and redirects to
 * LoginFailure. The other actions render views or redirect to registration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using WebAppAgenda.Models;

namespace WebAppAgenda.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }

        [HttpPost]
        public ActionResult Index(Usuario objUser)
        {
            if (ModelState.IsValid)
            {
                using (dbAgendaContatosEntities db = new dbAgendaContatosEntities())
                {
                    // Email and the active flag are filtered in the database. AsEnumerable then
                    // pulls those rows into memory so that Crypto.VerifyHashedPassword, which the
                    // query provider cannot translate, can test each stored hash. A null posted
                    // password is checked as an empty string.
                    Usuario user = db.Usuario.Where(a => a.Email.Equals(objUser.Email) && a.blnAtivo == true).AsEnumerable().FirstOrDefault(a => Crypto.VerifyHashedPassword(a.Senha, objUser.Senha ?? ""));
                    if (user != null)
                    {
                        Session.Remove("Erro");
                        Session["Nome"] = user.Nome.ToString() + " " + user.Sobrenome.ToString();
                        Session["Email"] = user.Email.ToString();
                        return RedirectToAction("Home");
                    }
                    else
                    {
                        Session["Erro"] = "Usuário ou senha inválidos!";
                        Response.Redirect("/Home/LoginFailure");
                    }
                }
            }
            return View(objUser);
        }

        public ActionResult LoginFailure()
        {
            return View();
        }

        public ActionResult Home()
        {
            return View();
        }

        public ActionResult About()
        {
            ViewBag.Message = "Your application description page.";

            return View();
        }

        public ActionResult Contact()
        {
            ViewBag.Message = "Your contact page.";

            return View();
        }

        public void CadastrarUsuario()
        {
            Response.Redirect("~/Usuario/CadastrarUsuario");
        }
    }
}
