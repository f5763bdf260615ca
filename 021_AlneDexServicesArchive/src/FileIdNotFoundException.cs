/*
 * Exception type with two constructors, one taking no arguments and one passing a message to
 * Exception.
 */
using System;

namespace AlneDex.Services.Archive
{
    public class FileIdNotFoundException : Exception
    {
        public FileIdNotFoundException()
            : base()
        {

        }
        public FileIdNotFoundException(string message)
            : base(message)
        {
        }
    }
}
