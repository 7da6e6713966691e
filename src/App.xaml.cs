using System.Windows;

namespace XamGridHorizontalScrolling
{
    public partial class App : Application
    {
    }
}
