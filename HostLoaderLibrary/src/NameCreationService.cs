using System;
using System.Diagnostics;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;

namespace HostLoaderLibrary {
    /// <summary>
    /// This is a simple name creation service. It doesn't check for uniqueness, so if you
    /// over-allocate compuents, this could possibly give you back duplicate names.
    /// </summary>
    public class NameCreationService : INameCreationService {
        
        /// <devdoc>
        ///     Creates a new NameCreationService.
        /// </devdoc>
        public NameCreationService() {
        }

        /// <devdoc>
        /// Creates a new name for a component of the given type in the given container.
        /// </devdoc>
        /// <param name='container'>The container which are new name will be used in.</param>
        /// <param name='type'>
        ///     Data type for which to create a default name.  For example, if you pass in
        ///     CheckBox as the data type, the name will start with "CheckBox".
        /// </param>
        /// 
        string INameCreationService.CreateName(IContainer container, Type type)
        {
            // Our approach here is to find the components of the given type whose names end in an
            // index after the base name. If the lowest index is above one, we use the one below it;
            // otherwise we add one to the highest index.
            //
            ComponentCollection comps = container.Components;
            int minIndex = Int32.MaxValue;
            int maxIndex = Int32.MinValue;
            int compCount = 0;

            for (int i = 0; i < comps.Count; i++) {
                Component comp = comps[i] as Component;
                if (comp != null && comp.GetType() == type) {
                    compCount++;
                    string name = comp.Site.Name;
                    if( name.StartsWith(type.Name) ) {
                        try {
                            int compIndex = Int32.Parse(name.Substring(type.Name.Length));
                            if (compIndex < minIndex) minIndex = compIndex;
                            if (compIndex > maxIndex) maxIndex = compIndex;
                        }
                        catch(Exception ex) {
                            Trace.WriteLine(ex.ToString());
                        }
                    }
                }
            }

            if (compCount == 0) return type.Name + "1";

            if (minIndex > 1) {
                int i = minIndex - 1;
                return type.Name + i;
            }

            int index = maxIndex + 1;

            return type.Name + index;            
        }

        /// <devdoc>
        /// Query method for validating name choices. 
        /// </devdoc>
        /// <param name="name">Name we need to validate.</param>
        /// <returns>
        /// Always returns true.
        /// </returns>
        bool INameCreationService.IsValidName(string name) {
            return true;
        }

        /// <devdoc>
        /// Method for validating name choices. Any name is accepted.
        /// </devdoc>
        /// <param name="name">Name we need to validate.</param>
        void INameCreationService.ValidateName(string name) {
        }
    }
}
