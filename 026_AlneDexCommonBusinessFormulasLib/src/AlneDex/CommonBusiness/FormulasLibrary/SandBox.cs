/*
 * Holds identifier values in a dictionary chained to an optional parent scope. Find checks this
 * level first and then walks up the parents, so a local entry shadows a parent's entry of the same
 * name. When no level has the identifier, Find throws.
 */
using System;
using System.Collections.Generic;

namespace AlneDex.CommonBusiness.FormulasLibrary
{
    public class SandBox<T> : Dictionary<string,T>
    {
        public SandBox<T> ParentSandBox { get; private set; }

        public SandBox()
        {
            ParentSandBox = null;
        }

        public SandBox(SandBox<T> parentSandBox)
        {
            ParentSandBox = parentSandBox;
        }

        public T Find(string identifier)
        {
            if (ContainsKey(identifier))
            {
                return this[identifier];
            }
            else if (ParentSandBox != null)
            {
                return ParentSandBox.Find(identifier);
            }
            else
            {
                throw new Exception(String.Format("Identifier \"{0}\" not found!", identifier));
            }
        }
    }
}
