/*
 * Exception type for suspension failures; the one-argument constructor keeps the cause as
 * InnerException under a fixed message.
 */
using System;

namespace CaliburnFirst.Common
{
    public class SuspensionManagerException : Exception
    {
        public SuspensionManagerException()
        {
        }

        public SuspensionManagerException(Exception e)
            : base("SuspensionManager failed", e)
        {
        }
    }
    
}
