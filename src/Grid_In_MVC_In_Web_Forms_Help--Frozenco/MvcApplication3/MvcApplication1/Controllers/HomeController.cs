/*
 * Serves the home page and feeds a Telerik grid with customer rows. Index renders the view.
 * GetCustomers takes the fixed list from getCustomers, wraps it in a GridModel and returns it
 * through the same "Index" view. Both the grid's rows and its Total come from that one list, so
 * the count always matches the rows sent.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using MvcApplication1.Models;
using Telerik.Web.Mvc;

namespace MvcApplication1.Controllers
{
    [HandleError]
    public class HomeController : Controller
    {
        [HttpGet]
        public ActionResult Index()
        {
            return View();
        }

        /// <summary>
        /// Returns all rows in one GridModel, whatever the GridCommand asks for.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult GetCustomers(GridCommand command)
        {
            var customers = getCustomers();
            // Data and Total both come from the same list, so here Total is 3.
            var grid = new GridModel<CustomerModel>
            {
                Data = customers.ToList(),
                Total = customers.Count()
            };
            // Reuses the Index view, passing the grid model as its model.
            return View("Index",grid);
        }

        /// <summary>
        /// Builds a new list on each call. All three entries share the same contact details and
        /// differ only in title and name.
        /// </summary>
        static IEnumerable<CustomerModel> getCustomers()
        {
            var customerModels = new List<CustomerModel>();
            customerModels.Add(new CustomerModel
            {
                Title = "Mr",
                FirstName = "John",
                LastName = "Smith",
                Address = "53 Testville Rd",
                Suburb = "TestVille",
                State = "MoneyForEveryone",
                Email = "sample.person@mail.example",
                Telephone = "099890908909",
                Postcode = "2343",
                Mobile = "9809808998093",
                Fax = "9080890898"
            });

            customerModels.Add(new CustomerModel
            {
                Title = "Mr",
                FirstName = "Edward",
                LastName = "Lee",
                Address = "53 Testville Rd",
                Suburb = "TestVille",
                State = "MoneyForEveryone",
                Email = "sample.person@mail.example",
                Telephone = "099890908909",
                Postcode = "2343",
                Mobile = "9809808998093",
                Fax = "9080890898"
            });
            customerModels.Add(new CustomerModel
            {
                Title = "Mrs",
                FirstName = "Lisa",
                LastName = "Simpson",
                Address = "53 Testville Rd",
                Suburb = "TestVille",
                State = "MoneyForEveryone",
                Email = "sample.person@mail.example",
                Telephone = "099890908909",
                Postcode = "2343",
                Mobile = "9809808998093",
                Fax = "9080890898"
            });
            return customerModels;
        }
    }
}
