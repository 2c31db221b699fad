/*
 * Exception whose public value field carries an object along when thrown.
 */
using System;

namespace FoxScript
{
    public class ReturnValue: Exception
    {
        public object value;

        public ReturnValue()
            : base("Return Value Exception")
        {

        }
    }
}
