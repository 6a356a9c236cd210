/*
 * Holds the component a behavior is bound to. Attach only stores it and Deattach does nothing
 * here, so subclasses override both to hook and unhook their event handlers.
 */
using System.ComponentModel;

namespace UIDBehavior
{
    public abstract class BehaviorBase<T> where T : Component
    {
        private T m_AttachElement;
        public  T AttachElement
        {
            get
            {
                return this.m_AttachElement;
            }
            set
            {
                this.m_AttachElement = value;
            }
        }


        public virtual void Attach(T element)
        {
            this.m_AttachElement = element;
        }

        public virtual void Deattach()
        {
        }
    }
}
