/*
 * Serves a customer grid whose rows live in the user's session. Data seeds five customers on first
 * use, and each Ajax action reads or changes that same list, then returns it wrapped in a
 * GridModel. Grid and Index1 render the "Grid" partial after putting sorted name and title option
 * lists into ViewData. Insert and update bind posted fields into a fresh Customer with
 * TryUpdateModel, while delete looks the row up by id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using GridLoadedWithAjaxInTabStrip.Models;
using Telerik.Web.Mvc;

namespace GridLoadedWithAjaxInTabStrip.Controllers
{
    [HandleError]
    public class HomeController : Controller
    {
        /// <summary>
        /// Returns the list stored under the session key "Data", building it on first access.
        /// Changes made through the returned list therefore last for the rest of that user's
        /// session.
        /// </summary>
        IList<Customer> Data
        {
            get
            {
                if (Session["Data"] == null)
                {
                    List<Customer> customers = new List<Customer>();
                    customers.Add(new Customer { ID = 1, Name = "Chris", Title = "Mr"});
                    // IDs 2 through 5 follow the first entry, giving five rows in all; for
                    // example, ID 3 is named "Customer #3".
                    for (int i = 2; i <= 5; i++)
                    {
                        customers.Add(new Customer { ID = i, Name = ("Customer #" + i.ToString()), Title = "Mr" });
                    }
                    Session["Data"] = customers;
                }

                return Session["Data"] as IList<Customer>;
            }
        }

        /// <summary>
        /// Builds a new list on every read, so sorting it never affects another caller.
        /// string.Compare orders by the current culture, so "Abenazer" comes first and "Mike" last.
        /// </summary>
        private List<DropDownListData> Names
        {
            get
            {
                List<DropDownListData> names =
                    new List<DropDownListData>()
                    {
                        new DropDownListData { Id = 1, Name = "Chris" },
                        new DropDownListData { Id = 2, Name = "James" },
                        new DropDownListData { Id = 3, Name = "Bob" },
                        new DropDownListData { Id = 4, Name = "Ian" },
                        new DropDownListData { Id = 5, Name = "Bernard" },
                        new DropDownListData { Id = 6, Name = "Ferdinand" },
                        new DropDownListData { Id = 7, Name = "Ezekiel" },
                        new DropDownListData { Id = 8, Name = "Abenazer" },
                        new DropDownListData { Id = 9, Name = "Dave" },
                        new DropDownListData { Id = 10, Name = "Mike" },
                        new DropDownListData { Id = 11, Name = "Alan" },
                        new DropDownListData { Id = 12, Name = "Albert" },
                        new DropDownListData { Id = 13, Name = "Brian" },
                        new DropDownListData { Id = 14, Name = "Dorian" }    
                    }; 

                names.Sort((x, y) => string.Compare(x.Name, y.Name));
                
                return names;
            }
        }

        /// <summary>
        /// Sorted the same way, so the options appear as Dr, Miss, Mr, Mrs, Ms, Prof.
        /// </summary>
        private List<DropDownListData> Titles
        {
            get
            {
                List<DropDownListData> titles =
                    new List<DropDownListData>()
                    {
                        new DropDownListData { Id = 1, Name = "Mr" },
                        new DropDownListData { Id = 2, Name = "Mrs" },
                        new DropDownListData { Id = 3, Name = "Miss" },
                        new DropDownListData { Id = 4, Name = "Ms" },
                        new DropDownListData { Id = 5, Name = "Dr" },
                        new DropDownListData { Id = 6, Name = "Prof" }
                    }; 

                titles.Sort((x, y) => string.Compare(x.Name, y.Name));
                
                return titles;
            }
        } 

        public ActionResult Index()
        {
            return View();
        }

        public ActionResult Index1()
        {
            return Grid();
        }

        public ActionResult Grid()         
        {
            // These keys match the UIHint values on Customer.Name and Customer.Title.
            ViewData["Names"] = Names;
            ViewData["Titles"] = Titles;            

            return PartialView("Grid");
        }

        /// <summary>
        /// The id argument is not used; the view gets the whole session list.
        /// </summary>
        public ActionResult CustomErrorMessage(int id)
        {
            return View(new GridModel(Data));
        }

        public ActionResult JSON()
        {
            return Content("Argh");
        }
        
        [GridAction]
        public ActionResult _Select()
        { 
            return View(new GridModel(Data));
        }

        [AcceptVerbs(HttpVerbs.Post)]
        [GridAction]
        public ActionResult _Insert()
        {
            Customer customer = new Customer();

            // When binding or Required validation fails, nothing is added and the unchanged list
            // is returned.
            if (TryUpdateModel(customer))
            {
                try
                {
                    // The next ID is one above the highest present, not the count. With IDs 1, 2
                    // and 4 the new row gets 5; an empty list starts at 1.
                    customer.ID = Data.Count == 0 ? 1 : Data.Max(c => c.ID) + 1;
                    
                    Data.Add(customer);
                }
                catch (Exception e)
                {
                    // A failure is reported as status 500 with the message as plain content
                    // instead of a grid model.
                    Response.StatusCode = 500;

                    return Content("ERROR: " + e.Message);
                }                
            }

            return View(new GridModel(Data));
        }

        [AcceptVerbs(HttpVerbs.Post)]
        [GridAction]
        public ActionResult _Update(int id)
        {
            Customer customer = new Customer();
            
            if (TryUpdateModel(customer))
            {                
                // An unknown id leaves the list unchanged. Only Name and Title are copied, so the
                // stored ID is kept.
                Customer target = Data.Where(c => c.ID == id).FirstOrDefault();
                if (target != null) 
                {
                    target.Name = customer.Name;
                    target.Title = customer.Title;
                }
            }

            return View(new GridModel(Data));
        }

        [GridAction]
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult _Delete(int id)
        {
            // An id that is not present is ignored. Removing the top ID frees it for reuse:
            // deleting 5 from IDs 1–5 makes the next insert get 5 again.
            Customer customer = Data.Where(c => c.ID == id).FirstOrDefault();
            
            if (customer != null) 
            {
                Data.Remove(customer);
            }     

            return View(new GridModel(Data));
        }   
    }
}
