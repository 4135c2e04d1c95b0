// Stand-in for the framework's amended-return window (Hand.Fendevio.Lambda.FormSyusei): pick the saved return to amend.
namespace Hand.Fendevio.Lambda
{
    public class FormSyusei : FormKurikoshi
    {
    }
}
