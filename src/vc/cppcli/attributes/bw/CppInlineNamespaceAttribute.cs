/*
 * Defines an internal attribute usable many times on an assembly; its constructor takes a name and
 * does nothing.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security;

namespace vc.cppcli.attributes.bw
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public unsafe CppInlineNamespaceAttribute(string name)
        {
        }
    }
}
