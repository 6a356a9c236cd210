// Stand-in (stubs/designer): the layout commands that the .NET Framework's form designers register
// with the host's IMenuCommandService - align, make same size, size to grid, spacing, center in
// form, bring to front / send to back and lock controls. Mono's System.Design registers only
// Cut/Copy/Paste/Delete/SelectAll, so the host adds these. They act on the selected controls as the
// framework does: align and size to the primary selection, spacing in steps of the 8-pixel grid,
// centering the selection within its parent, locking every component of the design surface.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;

namespace HostLoaderLibrary
{
    public class LayoutMenuCommands
    {
        private static readonly Size GridSize = new Size(8, 8);
        private IServiceProvider serviceProvider;

        public LayoutMenuCommands(IServiceProvider serviceProvider)
        {
            this.serviceProvider = serviceProvider;
        }

        public void AddTo(IMenuCommandService commands)
        {
            CommandID[] alignCommands = { StandardCommands.AlignLeft, StandardCommands.AlignRight, StandardCommands.AlignTop,
                StandardCommands.AlignBottom, StandardCommands.AlignHorizontalCenters, StandardCommands.AlignVerticalCenters };
            CommandID[] sizeCommands = { StandardCommands.SizeToControl, StandardCommands.SizeToControlWidth,
                StandardCommands.SizeToControlHeight, StandardCommands.SizeToGrid };
            CommandID[] spaceCommands = { StandardCommands.HorizSpaceMakeEqual, StandardCommands.HorizSpaceIncrease,
                StandardCommands.HorizSpaceDecrease, StandardCommands.HorizSpaceConcatenate, StandardCommands.VertSpaceMakeEqual,
                StandardCommands.VertSpaceIncrease, StandardCommands.VertSpaceDecrease, StandardCommands.VertSpaceConcatenate };
            CommandID[] centerCommands = { StandardCommands.CenterHorizontally, StandardCommands.CenterVertically };
            CommandID[] orderCommands = { StandardCommands.BringToFront, StandardCommands.SendToBack };
            foreach (CommandID id in alignCommands) commands.AddCommand(new MenuCommand(OnAlign, id));
            foreach (CommandID id in sizeCommands) commands.AddCommand(new MenuCommand(OnSize, id));
            foreach (CommandID id in spaceCommands) commands.AddCommand(new MenuCommand(OnSpace, id));
            foreach (CommandID id in centerCommands) commands.AddCommand(new MenuCommand(OnCenter, id));
            foreach (CommandID id in orderCommands) commands.AddCommand(new MenuCommand(OnOrder, id));
            commands.AddCommand(new MenuCommand(OnLock, StandardCommands.LockControls));
        }

        // The selected controls below the root component, and the primary one among them.
        private List<Control> GetSelectedControls(out Control primary)
        {
            ISelectionService selection = (ISelectionService)serviceProvider.GetService(typeof(ISelectionService));
            IDesignerHost host = (IDesignerHost)serviceProvider.GetService(typeof(IDesignerHost));
            List<Control> controls = new List<Control>();
            foreach (object component in selection.GetSelectedComponents())
            {
                Control control = component as Control;
                if (control != null && control != host.RootComponent && control.Parent != null)
                    controls.Add(control);
            }
            primary = selection.PrimarySelection as Control;
            if (!controls.Contains(primary))
                primary = controls.Count > 0 ? controls[0] : null;
            return controls;
        }

        private static void SetValue(object component, string name, object value)
        {
            TypeDescriptor.GetProperties(component)[name].SetValue(component, value);
        }

        private void OnAlign(object sender, EventArgs e)
        {
            CommandID id = ((MenuCommand)sender).CommandID;
            Control primary;
            foreach (Control control in GetSelectedControls(out primary))
            {
                Point location = control.Location;
                if (id == StandardCommands.AlignLeft) location.X = primary.Left;
                else if (id == StandardCommands.AlignRight) location.X = primary.Right - control.Width;
                else if (id == StandardCommands.AlignTop) location.Y = primary.Top;
                else if (id == StandardCommands.AlignBottom) location.Y = primary.Bottom - control.Height;
                else if (id == StandardCommands.AlignHorizontalCenters) location.Y = primary.Top + (primary.Height - control.Height) / 2;
                else location.X = primary.Left + (primary.Width - control.Width) / 2;
                if (location != control.Location)
                    SetValue(control, "Location", location);
            }
        }

        private void OnSize(object sender, EventArgs e)
        {
            CommandID id = ((MenuCommand)sender).CommandID;
            Control primary;
            foreach (Control control in GetSelectedControls(out primary))
            {
                Size size = control.Size;
                if (id == StandardCommands.SizeToGrid)
                {
                    size.Width = Math.Max(1, (size.Width + GridSize.Width / 2) / GridSize.Width) * GridSize.Width;
                    size.Height = Math.Max(1, (size.Height + GridSize.Height / 2) / GridSize.Height) * GridSize.Height;
                }
                else
                {
                    if (id != StandardCommands.SizeToControlHeight) size.Width = primary.Width;
                    if (id != StandardCommands.SizeToControlWidth) size.Height = primary.Height;
                }
                if (size != control.Size)
                    SetValue(control, "Size", size);
            }
        }

        // Horizontal spacing works on Left/Width, vertical spacing on Top/Height, with the controls
        // taken in order of position. The primary selection keeps its place.
        private void OnSpace(object sender, EventArgs e)
        {
            CommandID id = ((MenuCommand)sender).CommandID;
            bool horizontal = id == StandardCommands.HorizSpaceMakeEqual || id == StandardCommands.HorizSpaceIncrease
                || id == StandardCommands.HorizSpaceDecrease || id == StandardCommands.HorizSpaceConcatenate;
            Func<Control, int> start = c => horizontal ? c.Left : c.Top;
            Func<Control, int> extent = c => horizontal ? c.Width : c.Height;
            Action<Control, int> moveTo = (c, value) =>
            {
                if (value != start(c))
                    SetValue(c, "Location", horizontal ? new Point(value, c.Top) : new Point(c.Left, value));
            };
            Control primary;
            List<Control> controls = GetSelectedControls(out primary);
            if (controls.Count < 2)
                return;
            controls.Sort((a, b) => start(a).CompareTo(start(b)));
            int primaryIndex = controls.IndexOf(primary);
            int last = controls.Count - 1;
            if (id == StandardCommands.HorizSpaceMakeEqual || id == StandardCommands.VertSpaceMakeEqual)
            {
                int total = 0;
                foreach (Control control in controls) total += extent(control);
                int space = start(controls[last]) + extent(controls[last]) - start(controls[0]) - total;
                int position = start(controls[0]);
                for (int i = 0; i <= last; i++)
                {
                    moveTo(controls[i], position + space * i / last);
                    position += extent(controls[i]);
                }
            }
            else if (id == StandardCommands.HorizSpaceConcatenate || id == StandardCommands.VertSpaceConcatenate)
            {
                for (int i = primaryIndex + 1; i <= last; i++)
                    moveTo(controls[i], start(controls[i - 1]) + extent(controls[i - 1]));
                for (int i = primaryIndex - 1; i >= 0; i--)
                    moveTo(controls[i], start(controls[i + 1]) - extent(controls[i]));
            }
            else
            {
                int step = horizontal ? GridSize.Width : GridSize.Height;
                if (id == StandardCommands.HorizSpaceDecrease || id == StandardCommands.VertSpaceDecrease)
                    step = -step;
                for (int i = 0; i <= last; i++)
                    moveTo(controls[i], start(controls[i]) + (i - primaryIndex) * step);
            }
        }

        // The selection is moved as one block to the middle of its parent's client area.
        private void OnCenter(object sender, EventArgs e)
        {
            bool horizontal = ((MenuCommand)sender).CommandID == StandardCommands.CenterHorizontally;
            Control primary;
            List<Control> controls = GetSelectedControls(out primary);
            if (controls.Count == 0)
                return;
            Rectangle bounds = controls[0].Bounds;
            foreach (Control control in controls)
                bounds = Rectangle.Union(bounds, control.Bounds);
            Size client = primary.Parent.ClientSize;
            Size offset = horizontal ? new Size((client.Width - bounds.Width) / 2 - bounds.X, 0)
                                     : new Size(0, (client.Height - bounds.Height) / 2 - bounds.Y);
            if (offset.IsEmpty)
                return;
            foreach (Control control in controls)
                SetValue(control, "Location", control.Location + offset);
        }

        private void OnOrder(object sender, EventArgs e)
        {
            bool toFront = ((MenuCommand)sender).CommandID == StandardCommands.BringToFront;
            IComponentChangeService changeService = (IComponentChangeService)serviceProvider.GetService(typeof(IComponentChangeService));
            Control primary;
            foreach (Control control in GetSelectedControls(out primary))
            {
                Control parent = control.Parent;
                PropertyDescriptor controlsProperty = TypeDescriptor.GetProperties(parent)["Controls"];
                changeService.OnComponentChanging(parent, controlsProperty);
                if (toFront) control.BringToFront();
                else control.SendToBack();
                changeService.OnComponentChanged(parent, controlsProperty, null, null);
            }
        }

        // Locks (or unlocks again) every component on the surface through its designer's Locked property.
        private void OnLock(object sender, EventArgs e)
        {
            MenuCommand command = (MenuCommand)sender;
            IDesignerHost host = (IDesignerHost)serviceProvider.GetService(typeof(IDesignerHost));
            bool lockState = !command.Checked;
            foreach (IComponent component in host.Container.Components)
            {
                PropertyDescriptor locked = TypeDescriptor.GetProperties(component)["Locked"];
                if (locked != null && !locked.IsReadOnly && locked.PropertyType == typeof(bool))
                    locked.SetValue(component, lockState);
            }
            command.Checked = lockState;
        }
    }
}
