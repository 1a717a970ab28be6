using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Jallatia
	{
	/// <summary>
	/// One About box for every program: the texts come from the running program's assembly
	/// attributes, passed through the brand, and the logo and icon are the brand's.
	/// </summary>
	public partial class AboutBox : Form
		{
		public AboutBox()
			{
			InitializeComponent();
			Branding brand = Branding.Instance;
			this.Text = String.Format("About {0}", brand.ConvertAssemblyTitle(AssemblyTitle));
			this.labelProductName.Text = brand.ConvertProduct(AssemblyProduct);
			this.labelVersion.Text = String.Format("Version {0}", AssemblyVersion);
			this.labelCopyright.Text = brand.Copyright();
			this.labelCompanyName.Text = brand.AssemblyCompanyName;
			this.textBoxDescription.Text = brand.ConvertDescription(AssemblyDescription);
			this.logoPictureBox.Image = brand.DefaultLogoImage;
			// Each read of the brand's icon loads it from the resources anew.
			System.Drawing.Icon icon = brand.DefaultFormIcon;
			if (icon != null)
				this.Icon = icon;
			}

		#region Assembly Attribute Accessors

		// The program that shows the box, not this library.
		private static Assembly Program
			{
			get { return Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly(); }
			}

		public string AssemblyTitle
			{
			get
				{
				object[] attributes = Program.GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
				if (attributes.Length > 0)
					{
					AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
					if (titleAttribute.Title != "")
						return titleAttribute.Title;
					}
				return Path.GetFileNameWithoutExtension(Program.CodeBase);
				}
			}

		public string AssemblyVersion
			{
			get { return Program.GetName().Version.ToString(); }
			}

		public string AssemblyDescription
			{
			get
				{
				object[] attributes = Program.GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
				if (attributes.Length == 0)
					return "";
				return ((AssemblyDescriptionAttribute)attributes[0]).Description;
				}
			}

		public string AssemblyProduct
			{
			get
				{
				object[] attributes = Program.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
				if (attributes.Length == 0)
					return "";
				return ((AssemblyProductAttribute)attributes[0]).Product;
				}
			}

		#endregion
		}
	}
