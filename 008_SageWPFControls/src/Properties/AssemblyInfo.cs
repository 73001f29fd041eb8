using System.Windows;

// Generic.xaml in this assembly holds the default styles of its custom controls (OnOffButton).
// Compiled on Windows only: see WpfControls.csproj.
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
