/*
 * Declares an internal, repeatable assembly attribute taking a name; the constructor body is empty
 * and keeps nothing.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security;

namespace vc.cppcli.attributes.bf
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public unsafe CppInlineNamespaceAttribute(string name)
        {
        }
    }
}
