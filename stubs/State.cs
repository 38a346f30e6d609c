// Stand-in for the Ramco VirtualWorks runtime (Ramco.VW.RT.State): the state of an asynchronous request, as the callouts name it.
namespace Ramco.VW.RT.State
{
    public class VWRequestState
    {
    }
}
