namespace EvvoRix.Maui;

/// <summary>
/// A static class dynamically generated at build time by the Android tooling based on the image files 
/// added to the project as Android resource files. As a rule of thumb, prepend "Resource." to the 
/// name of your image files, and that will give you the ID of the resource. An overloaded invoker is 
/// avaiable for each resource, which will instance the Bitmap at run-time and let you specify the 
/// BitmapFactory.Options.
/// </summary>
public partial class Resource : _Microsoft.Android.Resource.Designer.Resource
{
}
