/*
 * Provides a WPF markup extension base that looks up a resource by Id when XAML is evaluated and
 * returns it, optionally converted by a subclass. In the designer it builds a provider from a
 * subclass-supplied factory with the "ru-RU" culture; at run time it uses the default provider.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Markup;
using System;
using Enterprise.Common.Localizing;

namespace Enterprise.Ui.WpfResources
{
    public abstract class ResourcedMarkupExtensionBase : MarkupExtension
    {
         protected abstract IResourceProviderFactory GetDesignTimeResourceProviderFactory();
         
         public string Id
         {
             get;
             set;
         }
         
         private IResourceProvider ResourceProvider
         {
             get
             {
                 // Design mode is re-checked on every access, so each design-time lookup creates a
                 // new provider.
                 return IsInDesignMode ?
                     ResourceProviderExtensions.CreateResourceProvider(GetDesignTimeResourceProviderFactory(), "ru-RU") :
                     Common.Localizing.ResourceProvider.Default;
             }
         }
         
         public sealed override object ProvideValue(IServiceProvider serviceProvider)
         {
             var resource = ResourceProvider.GetResource(Id);
             if (resource != null)
             {
                 return ConvertValue(resource);
             }
             // A null lookup throws, so a missing or mistyped Id fails when the XAML is evaluated
             // instead of yielding an empty value.
             throw new ArgumentException("ResourceProvider does not have string resource named " + Id);
         }
         
         /// <summary>
         /// Returns the resource unchanged; override to adapt it to the target property.
         /// </summary>
         protected virtual object ConvertValue(object resourceValue)
         {
             return resourceValue;
         }
         

         private static bool IsInDesignMode
         {
             get
             {
                 var property = DesignerProperties.IsInDesignModeProperty;
                 
                 // Reads the default value registered for FrameworkElement, so no element instance
                 // is needed to detect design mode.
                 var dependencyPropertyDescriptor = DependencyPropertyDescriptor.FromProperty(property, typeof(FrameworkElement));
                 
                 return (bool) dependencyPropertyDescriptor.Metadata.DefaultValue;
             }
         }
    }
}
