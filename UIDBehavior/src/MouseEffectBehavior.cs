/*
 * Applies the same four-state mouse effect as the image behaviors, but to any component and any
 * named property, through reflection. Attach looks up the named property and an Enabled property
 * by name. It then binds five private handlers to the component's events of the listed names
 * through AddEventDelegate. Each handler writes one of four stored values into the property and
 * skips null values. The enabled check falls back to true when the component has no Enabled
 * property, and Deattach unbinds the handlers and clears the stored reflection data and component.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;

namespace UIDBehavior
{
    public class MouseEffectBehavior
    {
        private Component m_AttachElement;
        private PropertyInfo m_ChgPropertyInfo;
        private PropertyInfo m_EnablePropertyInfo;

        private static readonly string CONST_EnablePropertyName = "Enabled";
        private static readonly string CONST_EventName_MouseEnter = "MouseEnter";
        private static readonly string CONST_EventName_MouseLeave = "MouseLeave";
        private static readonly string CONST_EventName_MouseDown = "MouseDown";
        private static readonly string CONST_EventName_MouseUp = "MouseUp";
        private static readonly string CONST_EventName_EnabledChanged = "EnabledChanged";

        private object val_normal;
        private object val_focus;
        private object val_pressed;
        private object val_disable;

        public MouseEffectBehavior(object normalVal, object forwardVal, object pressedVal, object disableVal)
        {
            this.val_normal = normalVal;
            this.val_focus = forwardVal;
            this.val_pressed = pressedVal;
            this.val_disable = disableVal;
        }

        public static void AttachOnly(Component component, string propertyName, object valNormal, object valFocus, object valPressed, object valDisable)
        {

            MouseEffectBehavior bhMouseEffect = new MouseEffectBehavior(valNormal, valFocus, valPressed, valDisable);
            bhMouseEffect.Attach(component, propertyName);
        }

        public void Attach(Component component, string PropertyName)
        {
            this.m_AttachElement = component;

            if (this.m_AttachElement != null)
            {
                // GetProperty(string) finds public properties only, and a name that matches more
                // than one property makes it throw AmbiguousMatchException.
                this.m_ChgPropertyInfo = this.m_AttachElement.GetType().GetProperty(PropertyName);
                this.m_EnablePropertyInfo = this.m_AttachElement.GetType().GetProperty(CONST_EnablePropertyName);

                // A missing target property fails Attach, while a missing Enabled property is
                // allowed and treated as always enabled.
                if (this.m_ChgPropertyInfo == null)
                {
                    // The message names the component type and the requested property.
                    throw new Exception(string.Format("无法获取类型{0}上的{1}属性的属性信息.", component.GetType().ToString(), PropertyName));
                }

                // Handlers are matched by their string names, so renaming a private handler below
                // without updating these strings leaves methodinfo null and CreateDelegate throws.
                // A component lacking an event of a given name is skipped silently.
                AddEventDelegate(CONST_EventName_MouseEnter, "control_MouseEnter");
                AddEventDelegate(CONST_EventName_MouseLeave, "control_MouseLeave");
                AddEventDelegate(CONST_EventName_MouseDown, "control_MouseDown");
                AddEventDelegate(CONST_EventName_MouseUp, "AttachElement_MouseUp");
                AddEventDelegate(CONST_EventName_EnabledChanged, "attachControl_EnabledChanged");
            }
        }

        public void Deattach()
        {
            if (this.m_AttachElement != null)
            {
                RemoveEventDelegate(CONST_EventName_MouseEnter, "control_MouseEnter");
                RemoveEventDelegate(CONST_EventName_MouseLeave, "control_MouseLeave");
                RemoveEventDelegate(CONST_EventName_MouseDown, "control_MouseDown");
                RemoveEventDelegate(CONST_EventName_MouseUp, "AttachElement_MouseUp");
                RemoveEventDelegate(CONST_EventName_EnabledChanged, "attachControl_EnabledChanged");

                this.m_ChgPropertyInfo = null;
                this.m_EnablePropertyInfo = null;
                this.m_AttachElement = null;
            }
        }

        private void control_MouseEnter(object sender, EventArgs e)
        {
            // Checks inline instead of calling SetEnableValue, with the same effect: it writes
            // only while enabled and only for a non-null value.
            if (this.GetComponentIsEnable() && this.val_focus != null && this.m_ChgPropertyInfo != null)
                this.m_ChgPropertyInfo.SetValue(this.m_AttachElement, this.val_focus, null);

        }

        private void control_MouseLeave(object sender, EventArgs e)
        {
            // A disabled component keeps its disable value, because SetEnableValue writes only
            // while enabled.
            this.SetEnableValue(val_normal);
        }

        private void control_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.SetEnableValue(this.val_pressed);
            }
        }

        private void AttachElement_MouseUp(object sender, MouseEventArgs e)
        {
            this.SetEnableValue(val_focus);
        }

        private void attachControl_EnabledChanged(object sender, EventArgs e)
        {
            // Runs after Enabled has flipped, so GetComponentIsEnable reads the new state and
            // SetValue picks val_normal or val_disable.
            this.SetValue(this.val_normal, this.val_disable);
        }

        /// <summary>
        /// With no component or no Enabled property, every effect applies unconditionally. If
        /// Enabled isn't a bool, the cast throws InvalidCastException.
        /// </summary>
        private bool GetComponentIsEnable()
        {
            if (this.m_AttachElement == null || this.m_EnablePropertyInfo == null)
                return true;
            else
                return (bool)this.m_EnablePropertyInfo.GetValue(this.m_AttachElement, null);
        }

        private void AddEventDelegate(string EventName, string MethodName)
        {
            // The handlers are private instance methods, hence NonPublic | Instance.
            MethodInfo methodinfo = this.GetType().GetMethod(MethodName, BindingFlags.NonPublic | BindingFlags.Instance);
            EventInfo eventInfo = this.m_AttachElement.GetType().GetEvent(EventName);
            if (eventInfo != null)
            {
                // CreateDelegate throws ArgumentException if the handler's parameters don't fit
                // the event's handler type. For example, the MouseDown and MouseUp handlers need
                // an event that passes MouseEventArgs.
                Delegate d = Delegate.CreateDelegate(eventInfo.EventHandlerType, this, methodinfo);
                eventInfo.AddEventHandler(this.m_AttachElement, d);
            }
        }

        private void RemoveEventDelegate(string EventName, string MethodName)
        {
            MethodInfo methodinfo = this.GetType().GetMethod(MethodName, BindingFlags.NonPublic | BindingFlags.Instance);
            EventInfo eventInfo = this.m_AttachElement.GetType().GetEvent(EventName);
            // Unlike AddEventDelegate, this skips a missing handler method instead of throwing.
            if (eventInfo != null && methodinfo != null)
            {
                Delegate d = Delegate.CreateDelegate(eventInfo.EventHandlerType, this, methodinfo);
                // A freshly created delegate equals the one added in Attach because delegate
                // equality compares target and method.
                eventInfo.RemoveEventHandler(this.m_AttachElement, d);
            }
        }

        /// <summary>
        /// Shared by the leave, down and up handlers: it writes only while enabled, only for a
        /// non-null value, and only when the property info is still set.
        /// </summary>
        private void SetEnableValue(object value)
        {
            if (this.GetComponentIsEnable() && this.m_ChgPropertyInfo != null)
                if (value != null)
                    this.m_ChgPropertyInfo.SetValue(this.m_AttachElement, value, null);


        }

        /// <summary>
        /// Picks enableValue or disableValue by the current Enabled state. A null pick leaves the
        /// property as it is.
        /// </summary>
        private void SetValue(object enableValue, object disableValue)
        {
            if (this.GetComponentIsEnable())
            {
                if (enableValue != null && this.m_ChgPropertyInfo != null)
                {
                    this.m_ChgPropertyInfo.SetValue(this.m_AttachElement, enableValue, null);
                }
            }
            else
            {
                if (disableValue != null && this.m_ChgPropertyInfo != null)
                {
                    this.m_ChgPropertyInfo.SetValue(this.m_AttachElement, disableValue, null);
                }
            }

        }
    }
}
