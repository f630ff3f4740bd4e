using System;
using static core.IO.EndianIO;
using core.TagInterface;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;

namespace core
{
	public class MetaInterface
	{
		public enum InterfaceMode
		{
			DecompiledTagMode,
			CompiledTagMode
		}
		/// <summary>
		/// Both overrides return true, which tells a property grid to offer a drop-down and reject
		/// typed text. This class does not override GetStandardValues.
		/// </summary>
		public class TagTypeConverter : StringConverter
		{
			public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
			{
				return true;
			}
			public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
			{
				return true;
			}
		}
		/// <summary>
		/// Same two overrides as TagTypeConverter.
		/// </summary>
		public class TagReferenceConverter : StringConverter
		{
			public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
			{
				return true;
			}
			public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
			{
				return true;
			}
		}
		public class BaseObjectConverter : ExpandableObjectConverter
		{

			/// <summary>
			/// Supplies the text shown on the collapsed row of an expandable property. Checks run
			/// in order, so a value matching an earlier type never reaches a later branch, and a
			/// TagBlockLayout shows its parent's name rather than its own. Any other value, or any
			/// target type other than string, yields an empty string instead of the base
			/// conversion.
			/// </summary>
			public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destType)
			{
				if (destType == typeof(string))
				{
					if (value is Pointer)
					{
						Pointer ptr = (Pointer)value;
						return "Offsets";
					}
					else if (value is TagBlockLayout)
					{
						TagBlockLayout tbl = (TagBlockLayout)value;
						return tbl.Parent.Name;
					}
					else if (value is TagBlock)
					{
						TagBlock tb = (TagBlock)value;
						return tb.Name;
					}
					else if (value is TagReference)
					{
						TagReference tr = (TagReference)value;
						return tr.Name;
					}
				}
				return "";
			}
		}

		protected Map.HaloVersionEnum type;
		protected string tagname;
		protected string tagtype;
		protected TagBlock header;
		protected TagDefinition tagdef;

		protected InterfaceMode mode;
		public Map.HaloVersionEnum Type
		{
			get { return type; }
			set { type = value; }
		}

		public string Tag_Name
		{
			get { return tagname; }
			set { tagname = value; }
		}

		public string Tag_Type
		{
			get { return tagtype; }
			set { tagtype = value; }
		}

		public TagDefinition Tag_Definition
		{
			get { return tagdef; }
			set { tagdef = value; }
		}

		public TagBlock Header
		{
			get { return header; }
			set { header = value; }
		}

		public InterfaceMode Mode
		{
			get { return mode; }
			set { mode = value; }
		}

		/// <summary>
		/// Only the mode is set here; every other field keeps its default until assigned through
		/// the properties.
		/// </summary>
		public MetaInterface(InterfaceMode mode)
		{
			this.mode = mode;
		}

		public virtual void Read()
		{

		}
	}
}
