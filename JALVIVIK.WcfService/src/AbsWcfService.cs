/*
 * Holds the business-layer object that each derived service forwards calls to.
 */
namespace JALVIVIK.WcfService
{
    public abstract class AbsWcfService<TM, TChannel> where TChannel : class
    {
        protected TChannel Channel;
    }
}
