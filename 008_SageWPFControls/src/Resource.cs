/*
 * Gives shared access to this library's resources. It makes sure a WPF Application exists with the
 * library's control dictionary merged, reads resource values and images through pack URIs, and
 * loads compiled XAML into an existing control. The static constructor runs
 * InitialiseApplicationResources before the first use of any member, so callers outside a WPF
 * application still get the resources.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.IO.Packaging;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Navigation;

namespace Sage.WPF.Controls
{
    public static class Resource
    {
        static Resource()
        {
            // We want our resource dictionary always to be available no matter what project we are in
            InitialiseApplicationResources();
        }

        [SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations", Justification = "We do not expect it to fail")]
        public static void InitialiseApplicationResources()
        {
            // An Application is created only when none exists; an existing application's resources
            // are left untouched. OnExplicitShutdown keeps the created application alive when its
            // windows close.
            if (Application.Current == null)
            {
                var application = new Application { ShutdownMode = ShutdownMode.OnExplicitShutdown };
                var resourceDictionary = new ResourceDictionary();
                resourceDictionary.Source = new Uri("pack://application:,,,/Sage.WPF.Controls;component/Controls/Controls.xaml");

                application.Resources.MergedDictionaries.Add(resourceDictionary);
            }
        }

        public static string GetColor(string resourceValue)
        {
            // Loads a fresh copy of the dictionary on each call and returns the entry's string
            // form.
            var resources = new ResourceDictionary {Source = new Uri("/Sage.WPF.Controls;component/Controls/Controls.xaml", UriKind.RelativeOrAbsolute)};

            return resources[resourceValue].ToString();
        }

        public static ImageSource GetImageSourceFromResource(string psResourceName)
        {
            const string ASSEMBLY_NAME = "Sage.WPF.Controls";
            // Builds an absolute pack URI into the library assembly; BitmapFrame.Create loads the
            // image from it.
            return BitmapFrame.Create(new Uri($"pack://application:,,,/{ASSEMBLY_NAME};component/{psResourceName}", UriKind.RelativeOrAbsolute));
        }

        #region Files Extensions
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Validated, problem with compiler.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [SuppressMessage("Microsoft.Reliability", "CA2001:AvoidCallingProblematicMethods")]
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "object", Justification = "We need this for backwards compatibility")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public static void LoadViewFromUri(this ContentControl userControl, string baseUri)
        {
            // Every exception is swallowed, so a wrong URI or a missing member returns without any
            // signal and leaves the control as far as loading got.
            try
            {
                var resourceUri = new Uri(baseUri, UriKind.Relative);

                MethodInfo getPartMethod = typeof(Application).GetMethod("GetResourceOrContentPart", BindingFlags.Static | BindingFlags.NonPublic);
                var part = (PackagePart)getPartMethod.Invoke(null, new object[] { resourceUri });
                Stream bamlStream = part.GetStream();

                PropertyInfo packBaseUriProperty = typeof(BaseUriHelper).GetProperty("PackAppBaseUri", BindingFlags.Static | BindingFlags.NonPublic);
                var packUri = new Uri((Uri)packBaseUriProperty.GetValue(null, null), resourceUri);

                var parserContext = new ParserContext { BaseUri = packUri };

                MethodInfo loadBamlMethod = typeof(XamlReader).GetMethod("LoadBaml", BindingFlags.Static | BindingFlags.NonPublic);
                loadBamlMethod.Invoke(null, new object[] { bamlStream, parserContext, userControl, true });
            }
            catch (Exception)
            {
            }
        }
        
        #endregion
    }
}
