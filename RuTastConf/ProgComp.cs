/*
 * Opens one window per document for a multi-SDI document list and tracks which window is the
 * application's main form. When the list raises its new or open event, a handler builds a
 * TopLevelForm, cascades it from the current main form if there is one, and hooks activation and
 * closing. It then returns the form's view component through the event arguments and binds the
 * document to it. Activating a window makes it the main form, and closing the main form hands that
 * role to the first open form.
 */
namespace RuTastConf
{
	using System;
	using System.Windows.Forms;
	using System.ComponentModel;
	using DocViewControlLibrary;
	using FormPersistencyControlLibrary;
	using BraretiaGlobal;
	using RuTastComponents;

	public class ProgComp : System.ComponentModel.Component
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Set up in InitializeComponent with the "rtc" extension, a keyboard layout binder and
		/// both file event handlers.
		/// </summary>
		internal DocViewControlLibrary.MultiSDIDocList multiSDIDocList;

		public ProgComp()
		{
			// This call is required by the Windows.Forms Component Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Adding itself to the container means that disposing the container also disposes this
		/// component.
		/// </summary>
		public ProgComp(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.multiSDIDocList = new DocViewControlLibrary.MultiSDIDocList(this.components);
			// 
			// multiSDIDocList
			// 
			this.multiSDIDocList.DefaultDocumentPrefix = "Document";
			this.multiSDIDocList.DialogFilterFormat = "{0} files (*.{1})|*.{1}|All files (*.*)|*.*";
			this.multiSDIDocList.FileExtension = "rtc";
			this.multiSDIDocList.Binder = new KeyboardLayout.KeyboardLayoutBinder();
			this.multiSDIDocList.FileOpenEvent += new System.EventHandler(this.multiSDIDocList_FileOpenEvent);
			this.multiSDIDocList.FileNewEvent += new System.EventHandler(this.multiSDIDocList_FileNewEvent);

		}
		#endregion

		/// <summary>
		/// Whichever window was activated last becomes the main form, so the next new window
		/// cascades from it.
		/// </summary>
		private void Form_Activated(object sender, System.EventArgs e)
		{
			MultiSDIApplication.Application.SetMainForm((Form) sender);
		}

		/// <summary>
		/// Detaches both handlers from the closed form, so these events no longer reach it.
		/// </summary>
		private void Form_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			if ((Form) sender == MultiSDIApplication.Application.GetMainForm())
			{
				// If no forms are open, the main form is left unchanged.
				if (MultiSDIApplication.Application.OpenForms.Count > 0)
				{
					MultiSDIApplication.Application.SetMainForm(MultiSDIApplication.Application.OpenForms[0]);
				}
			}
			((Form) sender).Activated -= new EventHandler(this.Form_Activated);
			((Form) sender).FormClosed -= new FormClosedEventHandler(this.Form_FormClosed);
		}


		private void multiSDIDocList_FileNewEvent(object sender, System.EventArgs e)
		{			
			TopLevelForm topLevelForm = new TopLevelForm();

			if (MultiSDIApplication.Application.GetMainForm() != null)
			{
				topLevelForm.formPersistencyComponent.LastForm = MultiSDIApplication.Application.GetMainForm();
				topLevelForm.formPersistencyComponent.MoveToNextCascadePosition = true;
			}
			// This handler relies on e being a FileEventArgs; other argument types give null here.
			FileEventArgs fileEventArgs = e as FileEventArgs;
			//
			// Connect the new form.
			//
			topLevelForm.Activated += new EventHandler(this.Form_Activated);
			topLevelForm.FormClosed += new FormClosedEventHandler(this.Form_FormClosed);
			//
			// Initialize the view class.
			//
			fileEventArgs.DocViewComponent = topLevelForm.docViewComponent;
			//
			// Connect it to the doclist component.
			//
			topLevelForm.docViewComponent.Doc = fileEventArgs.Doc;
			// Only new documents get the form's KeyboardLayout as view data.
			topLevelForm.docViewComponent.Data = topLevelForm.KeyboardLayout;
		}

		/// <summary>
		/// Works like the new-document handler, except that it leaves the view's Data unset.
		/// </summary>
		private void multiSDIDocList_FileOpenEvent(object sender, System.EventArgs e)
		{			
			TopLevelForm topLevelForm = new TopLevelForm();

			if (MultiSDIApplication.Application.GetMainForm() != null)
			{
				topLevelForm.formPersistencyComponent.LastForm = MultiSDIApplication.Application.GetMainForm();
				topLevelForm.formPersistencyComponent.MoveToNextCascadePosition = true;
			}
			FileEventArgs fileEventArgs = e as FileEventArgs;
			//
			// Connect the new form.
			//
			topLevelForm.Activated += new EventHandler(this.Form_Activated);
			topLevelForm.FormClosed += new FormClosedEventHandler(this.Form_FormClosed);
			//
			// Initialize the view class.
			//
			fileEventArgs.DocViewComponent = topLevelForm.docViewComponent;
			//
			// Connect it to the doclist component.
			//
			topLevelForm.docViewComponent.Doc = fileEventArgs.Doc;
		}
	}
}
