using System.Runtime.CompilerServices;
using System.Reflection;
using System.Security;

#pragma warning disable CS0108 // hides inherited member
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
#pragma warning disable CA1822 // Make member static
