using BLPVSize;
using MathWorks.MATLAB.NET.Arrays;
using System.ComponentModel;

namespace PV_Size_WPF_01
{
    public partial class MainViewModel : INotifyPropertyChanged
    {
       
    }
}
