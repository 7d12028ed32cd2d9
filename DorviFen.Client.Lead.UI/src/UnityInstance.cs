/*
 * Holds one Unity container for the whole process, created once by the static constructor and
 * handed out through Container.
 */
using Unity;

namespace DorviFen.Client.Lead.UI
{
    public static class UnityInstance
    {
        private static readonly UnityContainer m_container;

        static UnityInstance()
        {
            m_container = new UnityContainer();
        }

        public static IUnityContainer Container
        {
            get
            {
                return m_container;
            }
        }
    }
}
