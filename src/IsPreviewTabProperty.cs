/*
 * Reads the "IsPreviewTab" dependency property from a UI element by name. The descriptor is
 * resolved from the first element's runtime type, cached, and reused on every later call.
 */
using System.Windows;
using System.ComponentModel;

namespace AddinsCommon
{
    internal class IsPreviewTabProperty
    {
        #region Methods

        public bool IsPreviewTab(UIElement tab)
        {

            if (isPreviewTabDescriptor == null)
            {
                isPreviewTabDescriptor = DependencyPropertyDescriptor.FromName("IsPreviewTab", tab.GetType(), tab.GetType());
            }
            return (bool)isPreviewTabDescriptor.GetValue(tab);
        }

        #endregion

        #region Fields

        private DependencyPropertyDescriptor isPreviewTabDescriptor;

        #endregion


    }
}
