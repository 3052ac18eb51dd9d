/*
 * The Inheritor default style lives in Themes/Generic.xaml of this assembly.
 */
using System.Windows;

[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
