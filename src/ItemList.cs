/*
 * Keeps a lazily created list of named items, finds them by name through StringUtil.Equal, and on
 * Clear calls Delete on each item before dropping the list.
 */
using System;
using System.Collections.Generic;

namespace ValleRa
{
	public class ItemList
	{
		/// <summary>
		/// Null until the first Add and again after Clear; Find returns null while it is null.
		/// </summary>
		protected List<ItemList.I> l;
		
		public ItemList ()
		{
		}
		
		public void Add (ItemList.I item)
		{
			if (this.l == null) {
				this.l = new List<ItemList.I>();
			}
			this.l.Add(item);
		}
		
		public ItemList.I Find (string name)
		{
			if (this.l != null) {
				foreach (ItemList.I _nitem in this.l) {
					// Returns the first match in insertion order, so with duplicate names the
					// later items are never found.
					if (_nitem.Equals(name)) {
						return _nitem;
					}
				}
			}
			return null;
		}
		
		public void Clear ()
		{
			if (this.l != null) {
				foreach (ItemList.I _nitem in this.l) {
					_nitem.Delete();
				}
			}
			this.l = null;
		}		
		
		public class I : object
		{
			private string typeName;
			
			public I (string name)
			{
				this.typeName = name;
			}
			
			public string GetTypeName ()
			{
				return this.typeName;
			}
			
			public bool Equals (string name)
			{
				return StringUtil.Equal(this.typeName, name, false);
			}
			
			public bool Equals (ItemList.I other)
			{
				// Compares by passing this item's name to the other item's string overload.
				return other.Equals(this.typeName);
			}
			
			public virtual void Delete ()
			{
				this.typeName = null;
			}
		}
	}
}
