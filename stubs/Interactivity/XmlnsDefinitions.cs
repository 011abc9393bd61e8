/*
 * Stand-in for the XML namespaces of the Blend SDK's behaviours library: the XAML's i: prefix
 * (.../2010/interactivity) names the types in Interactivity, the ei: prefix (.../2010/interactions)
 * the types in Interactivity.Interactions.
 */
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/expression/2010/interactivity", "Interactivity")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/expression/2010/interactions", "Interactivity.Interactions")]
