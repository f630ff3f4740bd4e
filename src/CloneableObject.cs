using System;
using System.Collections;

namespace core
{
	/// <summary>Extends objects with the ability to clone their type/structure.</summary>
	public class CloneableObject:ICloneable
	{
		// Objects whose clone is being made on this thread, each with its clone, so a field that
		// leads back to one of them gets that clone and the copy ends.
		[ThreadStatic] private static System.Collections.Generic.Dictionary<object, object> cloning;

		/// <summary>Clones this object by creating a new instance and copying its fields into it.</summary>
		/// <returns>The clone of this object.</returns>
		public object Clone()
		{
			object nObj;
			if (cloning == null) cloning = new System.Collections.Generic.Dictionary<object, object>();
			if (cloning.TryGetValue(this, out nObj)) return nObj;
			// The type needs a public parameterless constructor, or CreateInstance throws.
			nObj = Activator.CreateInstance(GetType());
			cloning[this] = nObj;
			try
			{
				// Fields of the new instance and of this one are both taken from the same runtime
				// type, so index i in iArr lines up with the field being read in the loop.
				System.Reflection.FieldInfo[] iArr = nObj.GetType().GetFields(System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic);
				int i = 0;
				System.Type iFace;

				foreach(System.Reflection.FieldInfo info in GetType().GetFields(System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic))
				  {
					iFace = info.FieldType.GetInterface("ICloneable", true);
					if(iFace != null)
					{
						// Cloneable fields get their own copy; a null field is skipped and keeps
						// whatever the new instance's constructor put there.
						if(((ICloneable)info.GetValue(this)) != null) iArr[i].SetValue(nObj, ((ICloneable)info.GetValue(this)).Clone());
					}
					else
					{
						// Other fields are copied by reference, so mutable objects that are not
						// cloneable end up shared between the original and the clone.
						iArr[i].SetValue(nObj, info.GetValue(this));
					}

					// This check runs after the field has already been set above, so it works on the
					// list or dictionary now held by the clone.
					iFace = info.FieldType.GetInterface("IEnumerable", true);
					if(iFace != null)
					{
						System.Collections.IEnumerable enumObj = (System.Collections.IEnumerable)info.GetValue(this);
						System.Type enumObjType = iArr[i].FieldType.GetInterface("IList", true);
						System.Type enumObjType2 = iArr[i].FieldType.GetInterface("IDictionary", true);

						int z = 0;

						if(enumObjType != null)
						{
							// If the collection field was copied by reference, the clone gets a new list of
							// the same type holding the same items, where that type allows it.
							System.Collections.IList iListCopy = (System.Collections.IList)iArr[i].GetValue(nObj);
							if(iListCopy != null && ReferenceEquals(iListCopy, enumObj) && !iListCopy.IsReadOnly && !iListCopy.IsFixedSize && iListCopy.GetType().GetConstructor(Type.EmptyTypes) != null)
							{
								iListCopy = (System.Collections.IList)Activator.CreateInstance(iListCopy.GetType());
								foreach(object item in enumObj) iListCopy.Add(item);
								iArr[i].SetValue(nObj, iListCopy);
							}
							for(int j = 0; iListCopy != null && j < iListCopy.Count; j++)
							{
								object o = iListCopy[j];

								iFace = o == null ? null : o.GetType().GetInterface("ICloneable", true);
								if(iFace != null)
								{
									ICloneable q = (ICloneable)o;
									// z always equals j here, so each cloneable item is replaced at
									// its own index; items that are not cloneable stay shared.
									iListCopy[z] = q.Clone();
								}

								z++;
							}
						}
						else if(enumObjType2 != null && enumObj != null && !ReferenceEquals(iArr[i].GetValue(nObj), enumObj))
						{
							System.Collections.IDictionary iDictCopy = (System.Collections.IDictionary)iArr[i].GetValue(nObj);

							z = 0;

							// Entries are read from the original while writes go to the copy; a
							// dictionary shared with the original is left as it is.
							foreach(DictionaryEntry o in enumObj)
							{
								iFace = o.Value == null ? null : o.Value.GetType().GetInterface("ICloneable", true);
								if(iFace != null)
								{
									ICloneable q = (ICloneable)o.Value;
									// Only the values are cloned; keys are kept as they are.
									iDictCopy[o.Key] = q.Clone();
								}

								z++;
							}
						}
					}

					i++;
				}
			}
			finally
			{
				cloning.Remove(this);
			}

			return nObj;
		}
	}
}
