/*
 * Declares account states and employee types, with Sales fixed at 1 and Service at 5.
 */
namespace Syvirio.Core.Model.Enumerations
{
    public enum AccountState
    {
        未结帐,
        待结账,
        已结账
    }
    public enum EmployeeType
    {
        Sales = 1,
        Service = 5
    }
}
