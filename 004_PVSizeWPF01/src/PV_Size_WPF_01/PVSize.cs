// App.cs imports the namespace named after the program; the program's own types are declared in
// PV_Size_WPF_01 and PV_Size_WPF_02.
namespace PVSize
{
}
