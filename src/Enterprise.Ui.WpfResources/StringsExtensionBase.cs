/*
 * Declares to XAML that these resource-backed markup extensions return strings.
 */
using System.Windows.Markup;

namespace Enterprise.Ui.WpfResources
{
     [MarkupExtensionReturnType(typeof(string))]
     public abstract class StringsExtensionBase : ResourcedMarkupExtensionBase
     {
     }
}
