/*
 * Messenger message carrying a chosen responsible employee record together with the
 * OTConstants.EmployeeSelectionType passed by the sender.
 */
using MvvmCross.Plugins.Messenger;
using OnTrack.DataLayer;
using OnTrack.Utility;

namespace OnTrack
{
    public class ResponsiblePersonSelectedMessage : MvxMessage
    {
        public OTConstants.EmployeeSelectionType _employeeSelectionType;
        public DBResponsibleEmp selectedEmp;
        public ResponsiblePersonSelectedMessage(object sender, DBResponsibleEmp emp,OTConstants.EmployeeSelectionType EmployeeSelectionType) : base(sender)
        {
            selectedEmp = emp;
            _employeeSelectionType = EmployeeSelectionType;
        }
    }
}
