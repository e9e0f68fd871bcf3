/*
 * Declares CustomerEnum, an empty class with one parameterless constructor.
 */
using System.Data.Linq;
using System.Linq.Expressions;

namespace Syvirio.Core.Model
{
    public class CustomerEnum
    {
        public CustomerEnum()
        {
        }
    }
}
