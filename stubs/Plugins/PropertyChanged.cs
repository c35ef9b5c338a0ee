// Stands in for PropertyChanged.Fody's attribute (namespace PropertyChanged): a plain stand-in. The served package has no
// [ImplementPropertyChanged] and weaving is not used; the one class marked with it raises PropertyChanged itself.
using System;

namespace PropertyChanged
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class ImplementPropertyChangedAttribute : Attribute
    {
    }
}
