// Stand-in for the Ramco VirtualWorks runtime (Ramco.VW.RT.Web.Controls): a screen control, as the callouts name it.
namespace Ramco.VW.RT.Web.Controls
{
    public interface IControl
    {
    }
}
