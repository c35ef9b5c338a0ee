/*
 * Holds one boolean permission, ActionValue, for an employee, module and action name.
 */
namespace OnTrack.DataLayer
{
    public class DBRoleActions : DBModel
    {
        public string EmployeeID { get; set; }

        public string ActionName { get; set; }

        public bool ActionValue { get; set; }

        public string ModuleName { get; set; }
    }
}
