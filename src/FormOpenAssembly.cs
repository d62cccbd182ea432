/*
 * Edits a link file naming a .NET assembly, one of its types, one member of that type, and up to
 * nine argument strings, plus a free-text module and a class parameter list. Prepare reads an
 * existing link file and fills the form. openAssembly loads the assembly by reflection into
 * dtAssemblyContent, which feeds the class and member combo boxes, and showMembers then shows one
 * label and box per parameter of the chosen member. OK checks the entries and writes them as a
 * one-row XML table to the path given to Prepare, so Prepare must run first. DirMerc must be set
 * before any path is resolved or saved.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

namespace MercatorDotNet
{
	public class FormOpenAssembly : System.Windows.Forms.Form
	{
		/// <summary>
		/// One row per listed method or field of every type in the loaded assembly, rebuilt by each
		/// openAssembly; GetRowNr indexes its rows in this order.
		/// </summary>
		DataTable dtAssemblyContent;
		/// <summary>
		/// Parameter count of the selected member, 0 when none is selected; it can exceed nine.
		/// </summary>
		int PCount;
		string xmlFile;
		public string DirMerc;

		private System.Windows.Forms.ComboBox comboBoxClass;
		private System.Windows.Forms.ComboBox comboBoxMember;
		private System.Windows.Forms.TextBox module;
		private System.Windows.Forms.TextBox dll;
		private System.Windows.Forms.Button buttondll;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox option1;
		private System.Windows.Forms.TextBox option2;
		private System.Windows.Forms.TextBox option3;
		private System.Windows.Forms.TextBox option4;
		private System.Windows.Forms.TextBox option5;
		private System.Windows.Forms.TextBox option6;
		private System.Windows.Forms.TextBox option7;
		private System.Windows.Forms.TextBox option8;
		private System.Windows.Forms.TextBox option9;
		private System.Windows.Forms.Button cancel;
		private System.Windows.Forms.Button ok;
		private System.Windows.Forms.Label labelmodule;
		private System.Windows.Forms.Label labeldll;
		private System.Windows.Forms.Label labelclass;
		private System.Windows.Forms.Label labelmember;
		private System.Windows.Forms.TextBox iparams;
		private System.Windows.Forms.ToolTip toolTip1;

		private System.ComponentModel.IContainer components = null;


		public FormOpenAssembly()
		{
			InitializeComponent();

		}


		/// <summary>
		/// Both A and B are computed before the call, whichever one is returned.
		/// </summary>
		private object iif(bool condition, object A, object B)
		{
			if (condition) return A;
			else return B;
		}



		/// <summary>
		/// Scans rows in order for the first one whose class and member names both match and
		/// returns its index; with no match it returns 0, so callers read the first row.
		/// </summary>
		private int GetRowNr(string FullName, string MemberName)
		{
			int PosActu=0;
			int R=0;

			foreach (DataRow rlocal in dtAssemblyContent.Rows)
			{
				if (rlocal["FullName"].ToString()==FullName & rlocal["MemberName"].ToString()==MemberName)
				{
					PosActu=R;
					break;				
				}
				R++;
			}
			return PosActu;

		}


		private bool ColumnEqual(object A, object B)
		{
			if (A == DBNull.Value && B == DBNull.Value) //  both are DBNull.Value
				return true;

			if (A == DBNull.Value || B == DBNull.Value ) //  only one is DBNull.Value
				return false;
			return A.Equals(B);  // value type standard comparison
		}


		/// <summary>
		/// Sorts by FieldName and keeps a value only when it differs from the one before, so A, B,
		/// A sorts to A, A, B and yields A, B. LastValue starts null, so the first row is always
		/// kept.
		/// </summary>
		private DataTable SelectDistinct(string TableName, DataTable SourceTable, string FieldName)
		{
			DataTable dt = new DataTable(TableName);
			dt.Columns.Add(FieldName, SourceTable.Columns[FieldName].DataType);

			object LastValue = null;
			foreach (DataRow dr in SourceTable.Select("",FieldName))
			{
				if (LastValue == null || !(ColumnEqual(LastValue,dr[FieldName])))
				{
					LastValue = dr[FieldName];
					dt.Rows.Add(new object[] {LastValue});
				}
			}
			return dt;
		}

		


		/// <summary>
		/// Rebuilds dtAssemblyContent from la_dll, resolved against DirMerc by AddDir, then binds
		/// the class list to the distinct type names and the member list to the first type's
		/// members. If the load or the path fails, it shows a message, clears the selectors and
		/// parameter boxes, and returns false.
		/// </summary>
		private bool openAssembly(string la_dll)
		{

			dtAssemblyContent = new DataTable("classes");
			dtAssemblyContent.Columns.Add("FullName", typeof(System.String));
			dtAssemblyContent.Columns.Add("MemberName", typeof(System.String));
			dtAssemblyContent.Columns.Add("MemberType", typeof(System.String));
			dtAssemblyContent.Columns.Add("PCount", typeof(int));
			dtAssemblyContent.Columns.Add("Params", typeof(ParameterInfo[]));
					
			string MmName;
			int PosActu;

			Assembly a=null;
			Type[] types=null;
			
			try
			{
				a = Assembly.LoadFrom(AddDir(la_dll));
				types = a.GetTypes();
			}
			catch
			{
				MessageBox.Show("This DLL is not an regular assembly !");				
			}

			if (types==null)
			{
				dll.Text="";
				comboBoxClass.Text="";
				comboBoxClass.DataSource=null;
				comboBoxMember.Text="";
				comboBoxMember.DataSource=null;

				for(int i=1;i<=9;i++)
				{
					this.Controls["label"+i].Text="";
					this.Controls["option"+i].Text="";
					this.Controls["label"+i].Visible=false;
					this.Controls["option"+i].Visible=false;
				}

				
				return false;
			}
		
			


			// Only members returned by GetMembers are seen; methods become Method rows with their
			// parameters, fields become Property rows, and other member kinds are skipped.
			foreach(Type type in types)
			{
				MmName="???";
				PosActu=0;
				MemberInfo[] members = type.GetMembers();
																		
				foreach(MemberInfo memb in members)
				{
					DataRow rlocal = dtAssemblyContent.NewRow();
					switch (memb.MemberType)
					{
						case MemberTypes.Method:	

							// These four object methods add no row and leave MmName unchanged.
							if (memb.Name!="GetType" & memb.Name!="ToString" & memb.Name!="Equals" & memb.Name!="GetHashCode")
							{
								MethodInfo oMethod = (MethodInfo)memb;
								ParameterInfo[] prm = oMethod.GetParameters();

								rlocal["FullName"]=type.FullName;
								// A method named like the last listed one, with no field in
								// between, is numbered from 2, so three Add overloads become Add,
								// Add_2 and Add_3. The numbering restarts for each type.
								if (MmName==memb.Name)
									PosActu++;
								else
									PosActu=0;
								MmName=memb.Name;
								rlocal["MemberName"]=memb.Name + iif(PosActu>0,"_" + (PosActu+1).ToString(),"");							
								rlocal["MemberType"]="Method";
								rlocal["PCount"]=prm.Length;
								rlocal["Params"]=prm;							
								dtAssemblyContent.Rows.Add(rlocal);
							}
							break;
						// Fields take no parameters and end any overload run.
						case MemberTypes.Field:
							rlocal["FullName"]=type.FullName;
							rlocal["MemberName"]=memb.Name;
							rlocal["MemberType"]="Property";
							rlocal["PCount"]=0;
							dtAssemblyContent.Rows.Add(rlocal);
							PosActu=0;
							MmName="???";
							break;					
					
					}										 
				}

			}

			DataTable dtfb = SelectDistinct("dtfb",dtAssemblyContent,"FullName");
			comboBoxClass.DataSource=dtfb;
			comboBoxClass.DisplayMember = "FullName";
			comboBoxClass.ValueMember = "FullName";
			
			string FN;

			// With no listed members there are no classes, so FN matches nothing and the member
			// list stays empty.
			if (dtfb.Rows.Count>0)
				FN= dtfb.Rows[0]["FullName"].ToString();
			else
				FN="????";


			DataTable dtf = dtAssemblyContent.Copy();
			dtf.DefaultView.RowFilter = "FullName='" + FN + "'";
			comboBoxMember.DataSource=dtf;
			comboBoxMember.DisplayMember="MemberName";
			comboBoxMember.ValueMember = "MemberName";

			// The path now loaded counts as unedited, whether typed, picked or read from the link file.
			modifDll=false;
			return true;
		}


		/// <summary>
		/// Hides all nine label and box pairs and resets PCount. If a member is chosen, it reads
		/// that member's row and shows one pair per parameter, up to nine. PCount keeps the full
		/// count so ok_Click can refuse larger members. Box texts are hidden, not cleared.
		/// </summary>
		private void showMembers()
		{
			
			// Controls are found by the Name values set in InitializeComponent.
			for(int i=1;i<=9;i++)
			{
				this.Controls["label"+i].Visible=false;
				this.Controls["label"+i].Text="";
				this.Controls["option"+i].Visible=false;
				PCount=0;
			}

			if (comboBoxMember.Text!="")
			{
				
				DataRow dr = dtAssemblyContent.Rows[GetRowNr(comboBoxClass.Text,comboBoxMember.Text)];

				PCount = Convert.ToInt32(dr["PCount"]);

				for (int p=1;p<=Math.Min(PCount,9);p++)
				{
					ParameterInfo[] prm = (ParameterInfo[])dr["Params"];
					this.Controls["label"+p].Text = prm[p-1].Name + " " + prm[p-1].ParameterType + " :";
					// Labels size to their text, so this puts each label's right edge 6 pixels
					// left of its box.
					this.Controls["label"+p].Left = this.Controls["option"+p].Location.X - this.Controls["label"+p].Size.Width -6 ;
					this.Controls["label"+p].Visible=true;
					this.Controls["option"+p].Visible=true;
				}
			}
		}



		/// <summary>
		/// Rebinds the member list to the chosen class's rows; the DisplayMember and ValueMember
		/// set earlier still apply.
		/// </summary>
		private void comboBoxClass_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			DataTable dtf = dtAssemblyContent.Copy();
			dtf.DefaultView.RowFilter = "FullName='" + comboBoxClass.Text + "'";
			comboBoxMember.DataSource=dtf;

			showMembers();

		}


		private void buttondll_Click(object sender, System.EventArgs e)
		{

			OpenFileDialog of = new OpenFileDialog();

			of.Filter = "dll files (*.dll)|*.dll";
			// With no usable current path the dialog opens at C:\; otherwise it preselects that
			// file.
			if (dll.Text=="" | !File.Exists(dll.Text))
				of.InitialDirectory = "C:\\";
			else
				of.FileName=dll.Text;

			of.Title = "Select an assembly";

			if (of.ShowDialog()==DialogResult.OK) 
			{
								
				dll.Text=of.FileName;

				// Setting dll.Text marks the path as edited, but openAssembly clears that flag, so
				// leaving the box afterwards does not load the assembly again.
				openAssembly(dll.Text);

				showMembers();
			}

			of.Dispose();
		}


		private void FormOpenAssembly_Load(object sender, System.EventArgs e)
		{
		}



		/// <summary>
		/// Stores filexml as the file ok_Click writes. If that file exists, fills the form from its
		/// first row; if not, the form stays empty. Any exception while reading, including a
		/// missing column, clears the form and reports a wrong format.
		/// </summary>
		public void Prepare(string filexml)
		{
			xmlFile=filexml;

			

			if (File.Exists(filexml))
			{
				try 
				{

					DataTable dt= new DataTable();
					dt.ReadXml(xmlFile);
					DataRow dr=dt.Rows[0];

					dll.Text=dr["Dll"].ToString();

					// A failed load has already cleared the form and shown its own message.
					if (!openAssembly(dll.Text)) return;


					DataTable  dtf = dtAssemblyContent.Copy();
					dtf.DefaultView.RowFilter = "FullName='" + dr["FullName"].ToString() + "'";
					comboBoxMember.DataSource=dtf;
					comboBoxMember.DisplayMember="MemberName";
					comboBoxMember.ValueMember = "MemberName";

					comboBoxClass.Text=dr["FullName"].ToString();
					comboBoxMember.Text=dr["MemberName"].ToString();

					iparams.Text=dr["Iparams"].ToString();

					showMembers();

					// Reverses the markers written by ok_Click; every line break comes back as CR
					// LF.
					module.Text=dr["Module"].ToString().Replace("{retlf}","\r\n").Replace("{tab}","\t");
					// The column is saved as Pcount; DataRow lookups fall back to a
					// case-insensitive match, and the saved schema keeps it an int for this cast.
					for (int i=1;i<=(int)dr["PCount"];i++)
					{
						this.Controls["option"+i].Text = dr["Param"+i].ToString();
					}
				}

				catch
				{
					dll.Text="";
					comboBoxClass.Text="";
					comboBoxClass.DataSource=null;
					comboBoxMember.Text="";
					comboBoxMember.DataSource=null;
					module.Text="";

					for(int i=1;i<=9;i++)
					{
						this.Controls["label"+i].Text="";
						this.Controls["option"+i].Text="";
						this.Controls["label"+i].Visible=false;
						this.Controls["option"+i].Visible=false;
					}

					MessageBox.Show("Wrong MAI file format !");
				}

			}
			
		}
		
		private void comboBoxMember_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			showMembers();
		}
		
		/// <summary>
		/// Closes the form without writing the link file.
		/// </summary>
		private void cancel_Click(object sender, System.EventArgs e)
		{
			Dispose();		
		}

		private string RemoveDir(string f)
		{
			// Strips DirMerc and the separator that must follow it, ignoring case: with DirMerc
			// "C:\Merc", "C:\Merc\lib\x.dll" becomes "lib\x.dll" and "C:\Mercator\x.dll" stays
			// whole. The length check leaves at least one character after the separator.
			if (f.Length>DirMerc.Length+2)			
				if (f.Substring(0,DirMerc.Length).ToUpper() == DirMerc.ToUpper() & (f[DirMerc.Length]=='\\' | f[DirMerc.Length]=='/')) 
					f= f.Substring(DirMerc.Length+1,f.Length-DirMerc.Length-1);

			return f;
		}


		private string AddDir(string f)
		{
			
			// A path starting with two backslashes, with a colon as its second character or rooted
			// on this system (such as "/h/x.dll") is kept as absolute; otherwise it is made relative
			// to DirMerc, e.g. "x.dll" becomes DirMerc + "\x.dll". Strings shorter than two
			// characters make Substring throw, which the caller's catch reports as not an assembly.
			if (f.Substring(0,2)!="\\\\" & f.Substring(1,1)!=":" & !Path.IsPathRooted(f))
				f=DirMerc+"\\" + f;

			return f;

		}


		/// <summary>
		/// Focuses the first missing entry in this order: assembly path, class, member (or a member
		/// with more than nine parameters), then any visible empty parameter box. Only when all are
		/// filled does it write the file and close.
		/// </summary>
		private void ok_Click(object sender, System.EventArgs e)
		{
			if (dll.Text=="")
				dll.Focus();

			else if (comboBoxClass.Text=="")
				comboBoxClass.Focus();

			// A member with more parameters than the nine boxes cannot be linked.
			else if (comboBoxMember.Text=="" | PCount>9)
				comboBoxMember.Focus();

			else 
			{
				for (int i=1; i<=9 ; i++)

					if (this.Controls["option"+i].Visible && this.Controls["option"+i].Text=="")
					{
						this.Controls["option"+i].Focus();
						return;
					}
			
				// Param columns sit between Pcount and Module; with PCount 2 the columns are Dll,
				// FullName, MemberName, Iparams, Pcount, Param1, Param2, Module.
				DataTable dt= new DataTable("MercatorDotNetLink");

				dt.Columns.Add("Dll",typeof(System.String));
				dt.Columns.Add("FullName",typeof(System.String));
				dt.Columns.Add("MemberName",typeof(System.String));
				dt.Columns.Add("Iparams",typeof(System.String));
				dt.Columns.Add("Pcount",typeof(int));
				for (int i=1; i<=PCount; i++)
				{
					dt.Columns.Add("Param"+i,typeof(System.String));
				}
				
				dt.Columns.Add("Module",typeof(System.String));
		
				DataRow dr=dt.NewRow();

				// Paths under DirMerc are stored relative to it, and AddDir restores them on the
				// next load.
				dr["Dll"]=RemoveDir(dll.Text);
				dr["FullName"]=comboBoxClass.Text;
				dr["MemberName"]=comboBoxMember.Text;
				dr["Iparams"]=iparams.Text;
				dr["PCount"]=PCount;
				for (int i=1; i<=PCount; i++)
				{
					dr["Param"+i] = this.Controls["option"+i].Text;
				}
					
				// CR LF and lone LF both become {retlf}, and tabs become {tab}, so the stored
				// value holds neither.
				dr["Module"]=module.Text.Replace("\r\n","{retlf}").Replace("\n","{retlf}").Replace("\t","{tab}");
				dt.Rows.Add(dr);

				dt.WriteXml(xmlFile,XmlWriteMode.WriteSchema);

				Dispose();


			}

		}

		/// <summary>
		/// Set whenever dll's text changes and cleared after each load or leave, so only an edited
		/// path is reloaded on leaving the box.
		/// </summary>
		bool modifDll=false;
		private void dll_TextChanged(object sender, System.EventArgs e)
		{
			modifDll=true;	
		}

		private void dll_Leave(object sender, System.EventArgs e)
		{
				
			// File.Exists tests the text as typed, relative to the current directory, while
			// openAssembly resolves it against DirMerc.
			if (File.Exists(dll.Text) & modifDll)
			{
				openAssembly(dll.Text);
				showMembers();
			}

			modifDll=false;
		}



		/// <summary>
		/// Disposes the component container, which holds the tooltip, before the base form disposes
		/// its controls.
		/// </summary>
		protected override void Dispose(bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Sets the Name values that the string lookups of label1 to label9 and option1 to option9
		/// rely on. Enter and Esc trigger OK and Cancel through AcceptButton and CancelButton.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOpenAssembly));
			this.comboBoxClass = new System.Windows.Forms.ComboBox();
			this.comboBoxMember = new System.Windows.Forms.ComboBox();
			this.module = new System.Windows.Forms.TextBox();
			this.dll = new System.Windows.Forms.TextBox();
			this.buttondll = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.option1 = new System.Windows.Forms.TextBox();
			this.option2 = new System.Windows.Forms.TextBox();
			this.option3 = new System.Windows.Forms.TextBox();
			this.option4 = new System.Windows.Forms.TextBox();
			this.option5 = new System.Windows.Forms.TextBox();
			this.option6 = new System.Windows.Forms.TextBox();
			this.option7 = new System.Windows.Forms.TextBox();
			this.option8 = new System.Windows.Forms.TextBox();
			this.option9 = new System.Windows.Forms.TextBox();
			this.cancel = new System.Windows.Forms.Button();
			this.ok = new System.Windows.Forms.Button();
			this.labelmodule = new System.Windows.Forms.Label();
			this.labeldll = new System.Windows.Forms.Label();
			this.labelclass = new System.Windows.Forms.Label();
			this.labelmember = new System.Windows.Forms.Label();
			this.iparams = new System.Windows.Forms.TextBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// comboBoxClass
			// 
			this.comboBoxClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxClass.FormattingEnabled = true;
			this.comboBoxClass.Location = new System.Drawing.Point(78, 193);
			this.comboBoxClass.Name = "comboBoxClass";
			this.comboBoxClass.Size = new System.Drawing.Size(242, 21);
			this.comboBoxClass.TabIndex = 6;
			this.comboBoxClass.SelectionChangeCommitted += new System.EventHandler(this.comboBoxClass_SelectionChangeCommitted);
			// 
			// comboBoxMember
			// 
			this.comboBoxMember.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxMember.FormattingEnabled = true;
			this.comboBoxMember.Location = new System.Drawing.Point(78, 224);
			this.comboBoxMember.Name = "comboBoxMember";
			this.comboBoxMember.Size = new System.Drawing.Size(242, 21);
			this.comboBoxMember.TabIndex = 9;
			this.comboBoxMember.SelectionChangeCommitted += new System.EventHandler(this.comboBoxMember_SelectionChangeCommitted);
			// 
			// module
			// 
			this.module.AcceptsReturn = true;
			this.module.AcceptsTab = true;
			this.module.Location = new System.Drawing.Point(78, 12);
			this.module.Multiline = true;
			this.module.Name = "module";
			this.module.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.module.Size = new System.Drawing.Size(542, 137);
			this.module.TabIndex = 1;
			// 
			// dll
			// 
			this.dll.Location = new System.Drawing.Point(78, 161);
			this.dll.Name = "dll";
			this.dll.Size = new System.Drawing.Size(510, 20);
			this.dll.TabIndex = 3;
			this.dll.TextChanged += new System.EventHandler(this.dll_TextChanged);
			this.dll.Leave += new System.EventHandler(this.dll_Leave);
			// 
			// buttondll
			// 
			this.buttondll.Location = new System.Drawing.Point(598, 160);
			this.buttondll.Name = "buttondll";
			this.buttondll.Size = new System.Drawing.Size(25, 25);
			this.buttondll.TabIndex = 4;
			this.buttondll.Text = "...";
			this.buttondll.UseVisualStyleBackColor = true;
			this.buttondll.Click += new System.EventHandler(this.buttondll_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(231, 263);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(35, 13);
			this.label1.TabIndex = 10;
			this.label1.Text = "label1";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label1.Visible = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(231, 285);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(35, 13);
			this.label2.TabIndex = 12;
			this.label2.Text = "label2";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label2.Visible = false;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(231, 307);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(35, 13);
			this.label3.TabIndex = 14;
			this.label3.Text = "label3";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label3.Visible = false;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(231, 329);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(35, 13);
			this.label4.TabIndex = 16;
			this.label4.Text = "label4";
			this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label4.Visible = false;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(231, 351);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(35, 13);
			this.label5.TabIndex = 18;
			this.label5.Text = "label5";
			this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label5.Visible = false;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(231, 373);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(35, 13);
			this.label6.TabIndex = 20;
			this.label6.Text = "label6";
			this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label6.Visible = false;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(231, 395);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(35, 13);
			this.label7.TabIndex = 22;
			this.label7.Text = "label7";
			this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label7.Visible = false;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(231, 417);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(35, 13);
			this.label8.TabIndex = 24;
			this.label8.Text = "label8";
			this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label8.Visible = false;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(231, 440);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(35, 13);
			this.label9.TabIndex = 26;
			this.label9.Text = "label9";
			this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label9.Visible = false;
			// 
			// option1
			// 
			this.option1.Location = new System.Drawing.Point(272, 260);
			this.option1.Name = "option1";
			this.option1.Size = new System.Drawing.Size(341, 20);
			this.option1.TabIndex = 11;
			this.option1.Visible = false;
			// 
			// option2
			// 
			this.option2.Location = new System.Drawing.Point(272, 282);
			this.option2.Name = "option2";
			this.option2.Size = new System.Drawing.Size(341, 20);
			this.option2.TabIndex = 13;
			this.option2.Visible = false;
			// 
			// option3
			// 
			this.option3.Location = new System.Drawing.Point(272, 304);
			this.option3.Name = "option3";
			this.option3.Size = new System.Drawing.Size(341, 20);
			this.option3.TabIndex = 15;
			this.option3.Visible = false;
			// 
			// option4
			// 
			this.option4.Location = new System.Drawing.Point(272, 326);
			this.option4.Name = "option4";
			this.option4.Size = new System.Drawing.Size(341, 20);
			this.option4.TabIndex = 17;
			this.option4.Visible = false;
			// 
			// option5
			// 
			this.option5.Location = new System.Drawing.Point(272, 348);
			this.option5.Name = "option5";
			this.option5.Size = new System.Drawing.Size(341, 20);
			this.option5.TabIndex = 19;
			this.option5.Visible = false;
			// 
			// option6
			// 
			this.option6.Location = new System.Drawing.Point(272, 370);
			this.option6.Name = "option6";
			this.option6.Size = new System.Drawing.Size(341, 20);
			this.option6.TabIndex = 21;
			this.option6.Visible = false;
			// 
			// option7
			// 
			this.option7.Location = new System.Drawing.Point(272, 392);
			this.option7.Name = "option7";
			this.option7.Size = new System.Drawing.Size(341, 20);
			this.option7.TabIndex = 23;
			this.option7.Visible = false;
			// 
			// option8
			// 
			this.option8.Location = new System.Drawing.Point(272, 414);
			this.option8.Name = "option8";
			this.option8.Size = new System.Drawing.Size(341, 20);
			this.option8.TabIndex = 25;
			this.option8.Visible = false;
			// 
			// option9
			// 
			this.option9.Location = new System.Drawing.Point(272, 437);
			this.option9.Name = "option9";
			this.option9.Size = new System.Drawing.Size(341, 20);
			this.option9.TabIndex = 27;
			this.option9.Visible = false;
			// 
			// cancel
			// 
			this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancel.Location = new System.Drawing.Point(356, 475);
			this.cancel.Name = "cancel";
			this.cancel.Size = new System.Drawing.Size(75, 23);
			this.cancel.TabIndex = 29;
			this.cancel.Text = "Cancel";
			this.cancel.UseVisualStyleBackColor = true;
			this.cancel.Click += new System.EventHandler(this.cancel_Click);
			// 
			// ok
			// 
			this.ok.Location = new System.Drawing.Point(272, 475);
			this.ok.Name = "ok";
			this.ok.Size = new System.Drawing.Size(75, 23);
			this.ok.TabIndex = 28;
			this.ok.Text = "OK";
			this.ok.UseVisualStyleBackColor = true;
			this.ok.Click += new System.EventHandler(this.ok_Click);
			// 
			// labelmodule
			// 
			this.labelmodule.AutoSize = true;
			this.labelmodule.Location = new System.Drawing.Point(24, 15);
			this.labelmodule.Name = "labelmodule";
			this.labelmodule.Size = new System.Drawing.Size(48, 13);
			this.labelmodule.TabIndex = 0;
			this.labelmodule.Text = "Module :";
			this.labelmodule.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labeldll
			// 
			this.labeldll.AutoSize = true;
			this.labeldll.Location = new System.Drawing.Point(15, 164);
			this.labeldll.Name = "labeldll";
			this.labeldll.Size = new System.Drawing.Size(57, 13);
			this.labeldll.TabIndex = 2;
			this.labeldll.Text = "&Assembly :";
			this.labeldll.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelclass
			// 
			this.labelclass.AutoSize = true;
			this.labelclass.Location = new System.Drawing.Point(34, 196);
			this.labelclass.Name = "labelclass";
			this.labelclass.Size = new System.Drawing.Size(38, 13);
			this.labelclass.TabIndex = 5;
			this.labelclass.Text = "Class :";
			this.labelclass.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelmember
			// 
			this.labelmember.AutoSize = true;
			this.labelmember.Location = new System.Drawing.Point(21, 227);
			this.labelmember.Name = "labelmember";
			this.labelmember.Size = new System.Drawing.Size(51, 13);
			this.labelmember.TabIndex = 8;
			this.labelmember.Text = "&Member :";
			this.labelmember.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// iparams
			// 
			this.iparams.Location = new System.Drawing.Point(327, 193);
			this.iparams.Name = "iparams";
			this.iparams.Size = new System.Drawing.Size(294, 20);
			this.iparams.TabIndex = 7;
			this.toolTip1.SetToolTip(this.iparams, "Commas separated list of parameters for the class.");
			// 
			// toolTip1
			// 
			this.toolTip1.IsBalloon = true;
			// 
			// FormOpenAssembly
			// 
			this.AcceptButton = this.ok;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancel;
			this.ClientSize = new System.Drawing.Size(670, 510);
			this.Controls.Add(this.iparams);
			this.Controls.Add(this.labelmember);
			this.Controls.Add(this.labelclass);
			this.Controls.Add(this.labeldll);
			this.Controls.Add(this.labelmodule);
			this.Controls.Add(this.ok);
			this.Controls.Add(this.cancel);
			this.Controls.Add(this.option9);
			this.Controls.Add(this.option8);
			this.Controls.Add(this.option7);
			this.Controls.Add(this.option6);
			this.Controls.Add(this.option5);
			this.Controls.Add(this.option4);
			this.Controls.Add(this.option3);
			this.Controls.Add(this.option2);
			this.Controls.Add(this.option1);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.buttondll);
			this.Controls.Add(this.dll);
			this.Controls.Add(this.module);
			this.Controls.Add(this.comboBoxMember);
			this.Controls.Add(this.comboBoxClass);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormOpenAssembly";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Mercator Assembly Editor";
			this.ResumeLayout(false);
			this.PerformLayout();
		}


	}
}
