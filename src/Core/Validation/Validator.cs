/*
 * Runs a list of check actions and reports all their failures together.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Syvirio.Core.Validation
{
    public class Validator : List<Action>
    {
        public void Validate()
        {
            var errors = new List<ValidationException>();

            foreach (var action in this)
            {
                try
                {
                    // Every action runs even after an earlier one fails; only ValidationException
                    // is collected, and any other exception ends the loop at once.
                    action();
                }
                catch (ValidationException ex)
                {
                    errors.Add(ex);
                }
            }

            if (errors.Count > 0)
            {
                // Each message is followed by an HTML line break, so two errors give "A<br />B<br
                // />"; the individual exceptions travel with the thrown one.
                string message = string.Join("", errors.Select(x => x.Message + "<br />").ToArray());

                throw new ValidationException(message, errors);
            }
        }
    }
}
