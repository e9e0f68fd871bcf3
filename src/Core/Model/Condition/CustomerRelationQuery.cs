/*
 * Search condition for customer relations, whose two fields start as empty strings rather than
 * null.
 */
namespace Syvirio.Core.Model.Condition
{
    public class CustomerRelationQuery
    {
        public CustomerRelationQuery()
        {
            CustomerId = "";
            CustomerSheekName = "";
        }
        public string CustomerId { get; set; }
        public string CustomerSheekName { get; set; }
    }
}
