/*
 * An ASP.NET MVC controller that only renders pages and adds no data of its own. Each page action
 * copies the bound client value into ViewBag.Client and writes two CSS class names into ViewBag,
 * one under a key shared by its menu group and one under a key for that page. It then renders the
 * view that has the action's name. The views are expected to read those keys to mark which
 * top-level menu and which dropdown entry are current. Index is the one action that redirects
 * instead of rendering.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace TordaVia.Controllers
{
    /// <summary>
    /// The actions form groups that share a menu key: Assign_Student_Device, One_Click_Lost_Stolen,
    /// Relocate_Device, Asset_Entry, Assets_View, Number_of_BrokenUnits and Asset_Logs_Report_View.
    /// Adding a page means choosing its group's menu key and a page key that its view and the
    /// layout agree on.
    /// </summary>
    public class DartController : Controller
    {
        /// <summary>
        /// CSS class for the highlighted top-level menu entry. Every page action stores it under
        /// exactly one menu-group key.
        /// </summary>
        private string menuItemSelected;
        /// <summary>
        /// CSS class for the highlighted dropdown entry. Every page action stores it under exactly
        /// one key for that page.
        /// </summary>
        private string dropdownListItemSelected;

        /// <summary>
        /// Both class names are set only here and nothing in this controller reassigns them, so
        /// every action sends the same two strings.
        /// </summary>
        public DartController()
        {
            menuItemSelected = "menu-list-item-selected";
            dropdownListItemSelected = "dropdown-list-item-selected";
        }

        /// <summary>
        /// Redirects to "/sampleclient/Assign_Student_Device". The district segment is a fixed
        /// literal, so this never carries over a client from the incoming request.
        /// </summary>
        public RedirectResult Index()
        {
            return Redirect("/sampleclient/Assign_Student_Device");
        }

        /// <summary>
        /// client comes from model binding on the route or query string and is passed to the view
        /// unchanged. It is null when the request has none, and no action here checks it. The first
        /// of three actions that set the Assign_Student_Device menu key.
        /// </summary>
        public ActionResult Assign_Student_Device(string client)
        {
            ViewBag.Client = client;
            ViewBag.Assign_Student_Device_Menu_selected = menuItemSelected;
            ViewBag.Assign_Student_Device_Drop_selected = dropdownListItemSelected;
            // View() with no name uses the action name, so this renders the Assign_Student_Device
            // view in the Dart view folder.
            return View();
        }

        /// <summary>
        /// This page sets the Assign_Student_Device menu key, so opening it highlights that menu
        /// rather than a menu of its own.
        /// </summary>
        public ActionResult One_Click_Return(string client)
        {
            ViewBag.Client = client;
            ViewBag.Assign_Student_Device_Menu_selected = menuItemSelected;
            ViewBag.One_Click_Return_selected = dropdownListItemSelected;
            return View();
        }
        public ActionResult One_Click_Asset_Inventory_Check(string client)
        {
            ViewBag.Client = client;
            ViewBag.Assign_Student_Device_Menu_selected = menuItemSelected;
            ViewBag.One_Click_Asset_Inventory_Check_selected = dropdownListItemSelected;
            return View();
        }
        /// <summary>
        /// Lost_Stolen group: this action and the ten after it, through Level_2_Logs, all set
        /// One_Click_Lost_Stolen_Menu_Selected. Service tickets, asset views and loaner groups all
        /// sit under this menu.
        /// </summary>
        public ActionResult One_Click_Lost_Stolen(string client)
        {
            ViewBag.Client = client;
            ViewBag.One_Click_Lost_Stolen_Menu_Selected = menuItemSelected;
            ViewBag.One_Click_Lost_Stolen_Drop_Selected = dropdownListItemSelected;
            return View();
        }
        public ActionResult One_Click_Not_Returned(string client)
        {
            ViewBag.Client = client;
            ViewBag.One_Click_Lost_Stolen_Menu_Selected = menuItemSelected;
            // From here on most page keys have no _Drop_Selected suffix and simply match the
            // action name, for example One_Click_Not_Returned. A view must test exactly the name
            // written here, or its entry is not highlighted.
            ViewBag.One_Click_Not_Returned = dropdownListItemSelected;
            return View();
        }
        public ActionResult One_Click_Recovered(string client)
        {
            ViewBag.Client = client;
            ViewBag.One_Click_Lost_Stolen_Menu_Selected = menuItemSelected;
            ViewBag.One_Click_Recovered = dropdownListItemSelected;
            return View();
        }
        public ActionResult Service_Ticket_Entry(string client)
        {
            ViewBag.Client = client;
            ViewBag.One_Click_Lost_Stolen_Menu_Selected = menuItemSelected;
            ViewBag.Service_Ticket_Entry = dropdownListItemSelected;
            return View();
        }
        public ActionResult Service_Entry_View(string client)
        {
            ViewBag.Client = client;
            ViewBag.One_Click_Lost_Stolen_Menu_Selected = menuItemSelected;
            ViewBag.Service_Entry_View = dropdownListItemSelected;
            return View();
        }
        public ActionResult Level_2_Assets_View(string client)
        {
            ViewBag.Client = client;
            ViewBag.One_Click_Lost_Stolen_Menu_Selected = menuItemSelected;
            ViewBag.Level_2_Assets_View = dropdownListItemSelected;
            return View();
        }
        public ActionResult School_Assets_Filtered(string client)
        {
            ViewBag.Client = client;
            ViewBag.One_Click_Lost_Stolen_Menu_Selected = menuItemSelected;
            ViewBag.School_Assets_Filtered = dropdownListItemSelected;
            return View();
        }
        public ActionResult One_Click_Group_Loaners(string client)
        {
            ViewBag.Client = client;
            ViewBag.One_Click_Lost_Stolen_Menu_Selected = menuItemSelected;
            ViewBag.One_Click_Group_Loaners = dropdownListItemSelected;
            return View();
        }
        public ActionResult Devices_Assigned_to_a_Loaner_Group(string client)
        {
            ViewBag.Client = client;
            ViewBag.One_Click_Lost_Stolen_Menu_Selected = menuItemSelected;
            ViewBag.Devices_Assigned_to_a_Loaner_Group = dropdownListItemSelected;
            return View();
        }
        public ActionResult Level_2_Logs(string client)
        {
            ViewBag.Client = client;
            ViewBag.One_Click_Lost_Stolen_Menu_Selected = menuItemSelected;
            ViewBag.Level_2_Logs = dropdownListItemSelected;
            return View();
        }
        /// <summary>
        /// Relocate_Device group: four actions, through School_Locations_Report, set
        /// Relocate_Device_Menu_Selected.
        /// </summary>
        public ActionResult Relocate_Device(string client)
        {
            ViewBag.Client = client;
            ViewBag.Relocate_Device_Menu_Selected = menuItemSelected;
            ViewBag.Relocate_Device_Drop_Selected = dropdownListItemSelected;
            return View();
        }
        public ActionResult Relocate_Device_Report(string client)
        {
            ViewBag.Client = client;
            ViewBag.Relocate_Device_Menu_Selected = menuItemSelected;
            ViewBag.Relocate_Device_Report = dropdownListItemSelected;
            return View();
        }
        public ActionResult School_Locations(string client)
        {
            ViewBag.Client = client;
            ViewBag.Relocate_Device_Menu_Selected = menuItemSelected;
            ViewBag.School_Locations = dropdownListItemSelected;
            return View();
        }
        public ActionResult School_Locations_Report(string client)
        {
            ViewBag.Client = client;
            ViewBag.Relocate_Device_Menu_Selected = menuItemSelected;
            ViewBag.School_Locations_Report = dropdownListItemSelected;
            return View();
        }
        /// <summary>
        /// Asset_Entry group: Asset_Entry, Student_Owed_Fees and Student_Feed set
        /// Asset_Entry_Menu_Selected.
        /// </summary>
        public ActionResult Asset_Entry(string client)
        {
            ViewBag.Client = client;
            ViewBag.Asset_Entry_Menu_Selected = menuItemSelected;
            ViewBag.Asset_Entry_Drop_Selected = dropdownListItemSelected;
            return View();
        }
        public ActionResult Student_Owed_Fees(string client)
        {
            ViewBag.Client = client;
            ViewBag.Asset_Entry_Menu_Selected = menuItemSelected;
            ViewBag.Student_Owed_Fees = dropdownListItemSelected;
            return View();
        }
        public ActionResult Student_Feed(string client)
        {
            ViewBag.Client = client;
            ViewBag.Asset_Entry_Menu_Selected = menuItemSelected;
            ViewBag.Student_Feed = dropdownListItemSelected;
            return View();
        }
        /// <summary>
        /// Assets_View group: five actions, through Open_Repair_Tickets, set
        /// Assets_View_Menu_Selected. Student_Owed_Fees_View and Student_Feed_View belong here, not
        /// with the entry pages of the same name.
        /// </summary>
        public ActionResult Assets_View(string client)
        {
            ViewBag.Client = client;
            ViewBag.Assets_View_Menu_Selected = menuItemSelected;
            ViewBag.Assets_View_Drop_Selected = dropdownListItemSelected;
            return View();
        }
        public ActionResult Student_Owed_Fees_View(string client)
        {
            ViewBag.Client = client;
            ViewBag.Assets_View_Menu_Selected = menuItemSelected;
            ViewBag.Student_Owed_Fees_View = dropdownListItemSelected;
            return View();
        }
        public ActionResult Student_Feed_View(string client)
        {
            ViewBag.Client = client;
            ViewBag.Assets_View_Menu_Selected = menuItemSelected;
            ViewBag.Student_Feed_View = dropdownListItemSelected;
            return View();
        }
        public ActionResult Group_Device_Assignment(string client)
        {
            ViewBag.Client = client;
            ViewBag.Assets_View_Menu_Selected = menuItemSelected;
            ViewBag.Group_Device_Assignment = dropdownListItemSelected;
            return View();
        }
        public ActionResult Open_Repair_Tickets(string client)
        {
            ViewBag.Client = client;
            ViewBag.Assets_View_Menu_Selected = menuItemSelected;
            ViewBag.Open_Repair_Tickets = dropdownListItemSelected;
            return View();
        }
        /// <summary>
        /// Number_of_BrokenUnits group: six report pages, through
        /// Number_of_Assigned_Devices_Per_Location, set Number_of_BrokenUnits_Menu_Selected.
        /// </summary>
        public ActionResult Number_of_BrokenUnits(string client)
        {
            ViewBag.Client = client;
            ViewBag.Number_of_BrokenUnits_Menu_Selected = menuItemSelected;
            ViewBag.Number_of_BrokenUnits_Drop_Selected = dropdownListItemSelected;
            return View();
        }
        public ActionResult Number_of_Units_Per_Location(string client)
        {
            ViewBag.Client = client;
            ViewBag.Number_of_BrokenUnits_Menu_Selected = menuItemSelected;
            ViewBag.Number_of_Units_Per_Location = dropdownListItemSelected;
            return View();
        }
        public ActionResult Broken_Units_Per_School(string client)
        {
            ViewBag.Client = client;
            ViewBag.Number_of_BrokenUnits_Menu_Selected = menuItemSelected;
            ViewBag.Broken_Units_Per_School = dropdownListItemSelected;
            return View();
        }
        public ActionResult Broken_Units_Per_Month(string client)
        {
            ViewBag.Client = client;
            ViewBag.Number_of_BrokenUnits_Menu_Selected = menuItemSelected;
            ViewBag.Broken_Units_Per_Month = dropdownListItemSelected;
            return View();
        }
        public ActionResult Serial_Numbers(string client)
        {
            ViewBag.Client = client;
            ViewBag.Number_of_BrokenUnits_Menu_Selected = menuItemSelected;
            ViewBag.Serial_Numbers = dropdownListItemSelected;
            return View();
        }
        public ActionResult Number_of_Assigned_Devices_Per_Location(string client)
        {
            ViewBag.Client = client;
            ViewBag.Number_of_BrokenUnits_Menu_Selected = menuItemSelected;
            ViewBag.Number_of_Assigned_Devices_Per_Location = dropdownListItemSelected;
            return View();
        }
        /// <summary>
        /// The only action that sets Asset_Logs_Report_View_Menu_Selected, so its menu group has
        /// this single page.
        /// </summary>
        public ActionResult Asset_Logs_Report_View(string client)
        {
            ViewBag.Client = client;
            ViewBag.Asset_Logs_Report_View_Menu_Selected = menuItemSelected;
            ViewBag.Asset_Logs_Report_View_Drop_Selected = dropdownListItemSelected;
            return View();
        }
    }
}
