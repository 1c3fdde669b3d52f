/*
 * Shows device information in a form that first displays a table-download panel with version
 * labels, then switches to a product-information panel when the accept button is clicked. The
 * click also starts a background thread that refreshes device data through DockingPaneSet using
 * the EditorLayout in field a. Errors raised on that thread are wrapped in a PluginDesigner and
 * passed back to the UI thread with Invoke and manejadorError. The save button picks a license
 * path and hands it to DockingPaneSet, and the name box copies its text into DockingPaneSet.d_ on
 * every change.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Threading;

namespace Lantedex.Twitter
{
	internal sealed partial class InformationElementTable : Form
	{
		/// <summary>
		/// Kept in a field so the closing handler can abort the refresh if it is still running.
		/// </summary>
		private System.Threading.Thread hiloRefresco;
		private Button btnSalvar;
		/// <summary>
		/// Public so the caller can set it before showing the form; its t, u, v and QuoteChild
		/// members feed the labels, the save dialog and the DockingPaneSet calls.
		/// </summary>
		public EditorLayout a;
		private Panel pnlBotones;
		private Panel pnlTitulo;
		private Label lblTitulo;
		private Label lblVersionOUI;
		private Label lblVersionMAC;
		private Panel pnlInformacionDescargaTablas;
		private Label lblDescargaTablas;
		private Panel pnlInformacionProducto;
		private Label lblInformacion;
		private Label lblNombre;
		private TextBox txtNombre;
		private System.ComponentModel.IContainer components;
		private Button btnAceptar;
		private Button btnCancelar;
		private PartitionStack manejadorResultado;
		/// <summary>
		/// Invoked on the UI thread by NotificarResultado, with arguments built by
		/// driverEventArgs.NewArray.
		/// </summary>
		private PartitionStack manejadorError;

		public InformationElementTable()
		{
			InitializeComponent();
		}

		private void btnAceptar_Click(object sender, EventArgs e)
		{
			try
			{
				btnSalvar.Visible=CommandConverter.QuoteChild(776) != 0;
				btnAceptar.Visible=CommandConverter.QuoteChild(780) != 0;

				lblNombre.Visible=txtNombre.Visible=CommandConverter.QuoteChild(784) != 0;

				btnCancelar.Text=WebTree.TextoSalvar;

				ConfigurarSoloInformacionProducto();
				// The refresh runs off the UI thread so the form stays responsive; failures come
				// back through NotificarResultado.
				this.hiloRefresco=new Thread(new ThreadStart(RefrescarInfoDispositivo));
				hiloRefresco.Start();
			}
			catch(Exception ex)
			{
				NotificarResultado(null, new PluginDesigner(CommandConverter.QuoteChild(788) != 0,ex));	
			}
		}
		#region RefrescarInfoDispositivo()
		private void RefrescarInfoDispositivo()
		{
			try
			{
				// Runs on hiloRefresco, so errors must go through NotificarResultado instead of
				// touching controls directly.
				DockingPaneSet.QuoteChild(a.QuoteChild);
			}
			catch(Exception ex)
			{
				NotificarResultado(null, new PluginDesigner(CommandConverter.QuoteChild(792) != 0,ex));
			}
		}
		#endregion

		private void NotificarResultado(object sender, PluginDesigner e)
		{
			try
			{
				// The event data is stored at the index from the lookup, and Invoke moves the call
				// to the UI thread because this method may run on the worker thread; any
				// exception, even from Invoke itself, is swallowed.
				object[] parametros=driverEventArgs.NewArray(CommandConverter.QuoteChild(796));
				parametros[CommandConverter.QuoteChild(800)]=e;
				this.Invoke(manejadorError, parametros);
			}
			catch
			{}
		}

		private void MostrarResultado(object sender, PluginDesigner e)
		{
			try
			{
				if(!e.ExceptionOCurrido)
				{
					btnCancelar.Text=WebTree.ErrorRecuperarInformacion;
					// Se le indica que no se ha podido recuperar la información
					lblInformacion.Text=WebTree.InformacionNoAccesible;	
				}
				else
				{
					// Shows the message of the exception carried by the event data and retitles
					// the accept button.
					lblInformacion.Text=e.exception.Message;															
					btnAceptar.Visible=CommandConverter.QuoteChild(804) != 0;
					btnAceptar.Text=WebTree.TextoCerrarAplicacion;
				}
			}
			catch
			{}		
		}

		private void InformationElementTable_Load(object sender, EventArgs e)
		{
			try
			{				
				AsignarManejadorError();
				// Runs from Load, so a must already be assigned; if it is null the label fills
				// throw and the catch below leaves them unset.
				ConfigurarSoloDescargaTablas();
			}
			catch
			{}
		}
		/// <summary>
		/// Este método configura la vista para que sólo se muestre la información de descarga de tablas
		/// </summary>
		private void ConfigurarSoloDescargaTablas()
		{
			try
			{
				// Se oculta la información del producto
				pnlInformacionProducto.Visible=CommandConverter.QuoteChild(812) != 0;
				// Se muestra la información de descarga de tablas
				pnlInformacionDescargaTablas.Visible = CommandConverter.QuoteChild(816) != 0;
				pnlInformacionDescargaTablas.Dock=(DockStyle)CommandConverter.QuoteChild(820);			

				// Se rellena la información de las tablas
				lblDescargaTablas.Text=a.t;	
				lblVersionOUI.Text=string.Format(WebTree.FormatoVersionOUI,DockingPaneSet.c_);
				lblVersionMAC.Text=string.Format(WebTree.FormatoVersionMAC,DockingPaneSet.c_);
			}
			catch
			{}		
		}
		#region ConfigurarSoloInformacionProducto
		/// <summary>
		/// Este método configura la vista para que sólo se muestre la información del producto
		/// </summary>
		private void ConfigurarSoloInformacionProducto()
		{
			try
			{
				// Se ocultan las tablas
				pnlInformacionDescargaTablas.Visible = CommandConverter.QuoteChild(824) != 0;
				pnlInformacionProducto.Visible=CommandConverter.QuoteChild(828) != 0;
				pnlInformacionProducto.Dock=DockStyle.Fill;		
			
				// Se rellena la información del producto
				lblInformacion.Text=WebTree.InformacionNoRecuperada;		
			}
			catch
			{}		
		}

		#endregion
		private void btnSalvar_Click(Object sender, System.EventArgs e)
		{
			SaveFileDialog dialogo = new SaveFileDialog();
			try
			{
				
				dialogo.Title = WebTree.TituloDialogoGuardar; 
				dialogo.DefaultExt = WebTree.ExtensionLicencia;
				dialogo.Filter = WebTree.FiltroLicencia;
				// The initial folder and file name are used only when both null and length checks
				// pass; otherwise the dialog keeps its defaults.
				if(a.u!=null)
				{
					if(a.u.Length>0)
					{
						dialogo.InitialDirectory=a.u;
					}
				}
				if(a.v!=null)
				{
					if(a.v.Length>0)
					{
						dialogo.FileName=a.v;
					}
				}
				if(dialogo.ShowDialog()==DialogResult.OK)
				{
					// Only an OK result saves and closes the form; cancelling leaves it open, and
					// errors show a message box titled with DockingPaneSet.c_.
					DockingPaneSet.QuoteChild(a.QuoteChild, dialogo.FileName);     
					Close();
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(String.Format(WebTree.FormatoMensajeError,ex.Message),
					String.Format(WebTree.FormatoTituloError,DockingPaneSet.c_),MessageBoxButtons.OK,MessageBoxIcon.Error);
			}		 
		}
		private void InformationElementTable_Closing(object sender, System.EventArgs e)
		{
			try
			{			
				// Stops a refresh still in progress before the form closes.
				if(hiloRefresco!=null)
				{
					if(hiloRefresco.IsAlive)
					{
						hiloRefresco.Abort();
					}
				}
				Close();
			}
			catch
			{}
		}

		private void txtNombre_TextChanged(object sender, EventArgs e)
		{
           // The whole text is written to shared static state on every keystroke, not only when
           // the form closes.
           DockingPaneSet.d_=txtNombre.Text;
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components!=null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Control sizes, anchors, tab order and flags come from CommandConverter lookups and names
		/// and texts from SeenManagementStack; layout stays suspended until all controls are set.
		/// </summary>
		private void InitializeComponent()
		{
			btnAceptar = new Button();
			btnCancelar = new Button();
			btnSalvar = new Button();
			pnlBotones = new Panel();
			txtNombre = new TextBox();
			lblNombre = new Label();
			pnlTitulo = new Panel();
			lblTitulo = new Label();
			lblVersionOUI = new Label();
			lblVersionMAC = new Label();
			pnlInformacionDescargaTablas = new Panel();
			lblDescargaTablas = new Label();
			pnlInformacionProducto = new Panel();
			lblInformacion = new Label();
			pnlBotones.SuspendLayout();
			pnlTitulo.SuspendLayout();
			pnlInformacionDescargaTablas.SuspendLayout();
			pnlInformacionProducto.SuspendLayout();
			SuspendLayout();

			// btnAceptar
			btnAceptar.Name = SeenManagementStack.QuoteChild(2068);
			btnAceptar.Text = SeenManagementStack.QuoteChild(2083);
			btnAceptar.Anchor = (AnchorStyles)CommandConverter.QuoteChild(856);
			btnAceptar.Location = new Point(CommandConverter.QuoteChild(860), CommandConverter.QuoteChild(864));
			btnAceptar.Size = new Size(CommandConverter.QuoteChild(884), CommandConverter.QuoteChild(888));
			btnAceptar.Margin = new Padding(CommandConverter.QuoteChild(868), CommandConverter.QuoteChild(872), CommandConverter.QuoteChild(876), CommandConverter.QuoteChild(880));
			btnAceptar.TabIndex = CommandConverter.QuoteChild(892);
			btnAceptar.UseVisualStyleBackColor = CommandConverter.QuoteChild(896) != 0;
			btnAceptar.Click += new EventHandler(btnAceptar_Click);

			// btnCancelar
			btnCancelar.Name = SeenManagementStack.QuoteChild(2118);
			btnCancelar.Text = SeenManagementStack.QuoteChild(2141);
			btnCancelar.Anchor = (AnchorStyles)CommandConverter.QuoteChild(900);
			btnCancelar.DialogResult = (DialogResult)CommandConverter.QuoteChild(904);
			btnCancelar.Location = new Point(CommandConverter.QuoteChild(908), CommandConverter.QuoteChild(912));
			btnCancelar.Size = new Size(CommandConverter.QuoteChild(932), CommandConverter.QuoteChild(936));
			btnCancelar.Margin = new Padding(CommandConverter.QuoteChild(916), CommandConverter.QuoteChild(920), CommandConverter.QuoteChild(924), CommandConverter.QuoteChild(928));
			btnCancelar.TabIndex = CommandConverter.QuoteChild(940);
			btnCancelar.UseVisualStyleBackColor = CommandConverter.QuoteChild(944) != 0;
			btnCancelar.Click += new EventHandler(InformationElementTable_Closing);

			// btnSalvar
			btnSalvar.Name = SeenManagementStack.QuoteChild(2152);
			btnSalvar.Text = SeenManagementStack.QuoteChild(2179);
			btnSalvar.Anchor = (AnchorStyles)CommandConverter.QuoteChild(948);
			btnSalvar.Location = new Point(CommandConverter.QuoteChild(952), CommandConverter.QuoteChild(956));
			btnSalvar.Size = new Size(CommandConverter.QuoteChild(976), CommandConverter.QuoteChild(980));
			btnSalvar.Margin = new Padding(CommandConverter.QuoteChild(960), CommandConverter.QuoteChild(964), CommandConverter.QuoteChild(968), CommandConverter.QuoteChild(972));
			btnSalvar.TabIndex = CommandConverter.QuoteChild(984);
			btnSalvar.UseVisualStyleBackColor = CommandConverter.QuoteChild(988) != 0;
			btnSalvar.Click += new EventHandler(btnSalvar_Click);

			// pnlBotones
			pnlBotones.Controls.Add(txtNombre);
			pnlBotones.Controls.Add(lblNombre);
			pnlBotones.Controls.Add(btnAceptar);
			pnlBotones.Controls.Add(btnCancelar);
			pnlBotones.Controls.Add(btnSalvar);
			pnlBotones.Name = SeenManagementStack.QuoteChild(2210);
			pnlBotones.Dock = (DockStyle)CommandConverter.QuoteChild(992);
			pnlBotones.Location = new Point(CommandConverter.QuoteChild(996), CommandConverter.QuoteChild(1000));
			pnlBotones.Size = new Size(CommandConverter.QuoteChild(1020), CommandConverter.QuoteChild(1024));
			pnlBotones.Margin = new Padding(CommandConverter.QuoteChild(1004), CommandConverter.QuoteChild(1008), CommandConverter.QuoteChild(1012), CommandConverter.QuoteChild(1016));
			pnlBotones.TabIndex = CommandConverter.QuoteChild(1028);

			// txtNombre
			txtNombre.Name = SeenManagementStack.QuoteChild(2223);
			txtNombre.Anchor = (AnchorStyles)CommandConverter.QuoteChild(1032);
			txtNombre.Location = new Point(CommandConverter.QuoteChild(1036), CommandConverter.QuoteChild(1040));
			txtNombre.Size = new Size(CommandConverter.QuoteChild(1060), CommandConverter.QuoteChild(1064));
			txtNombre.Margin = new Padding(CommandConverter.QuoteChild(1044), CommandConverter.QuoteChild(1048), CommandConverter.QuoteChild(1052), CommandConverter.QuoteChild(1056));
			txtNombre.TabIndex = CommandConverter.QuoteChild(1068);
			txtNombre.TextChanged += new EventHandler(txtNombre_TextChanged);

			// lblNombre
			lblNombre.Name = SeenManagementStack.QuoteChild(2240);
			lblNombre.Text = SeenManagementStack.QuoteChild(2257);
			lblNombre.TextAlign = (ContentAlignment)CommandConverter.QuoteChild(1108);
			lblNombre.Location = new Point(CommandConverter.QuoteChild(1072), CommandConverter.QuoteChild(1076));
			lblNombre.Size = new Size(CommandConverter.QuoteChild(1096), CommandConverter.QuoteChild(1100));
			lblNombre.Margin = new Padding(CommandConverter.QuoteChild(1080), CommandConverter.QuoteChild(1084), CommandConverter.QuoteChild(1088), CommandConverter.QuoteChild(1092));
			lblNombre.TabIndex = CommandConverter.QuoteChild(1104);

			// pnlTitulo
			pnlTitulo.Controls.Add(lblTitulo);
			pnlTitulo.Name = SeenManagementStack.QuoteChild(2397);
			pnlTitulo.BackColor = SystemColors.Highlight;
			pnlTitulo.ForeColor = SystemColors.HighlightText;
			pnlTitulo.Dock = (DockStyle)CommandConverter.QuoteChild(1112);
			pnlTitulo.Location = new Point(CommandConverter.QuoteChild(1116), CommandConverter.QuoteChild(1120));
			pnlTitulo.Size = new Size(CommandConverter.QuoteChild(1140), CommandConverter.QuoteChild(1144));
			pnlTitulo.Margin = new Padding(CommandConverter.QuoteChild(1124), CommandConverter.QuoteChild(1128), CommandConverter.QuoteChild(1132), CommandConverter.QuoteChild(1136));
			pnlTitulo.TabIndex = CommandConverter.QuoteChild(1148);

			// lblTitulo
			lblTitulo.Name = SeenManagementStack.QuoteChild(2410);
			lblTitulo.Text = SeenManagementStack.QuoteChild(2431);
			lblTitulo.Font = new Font(SeenManagementStack.QuoteChild(21), CommandConverter.bs(1152), (FontStyle)CommandConverter.QuoteChild(1156), (GraphicsUnit)CommandConverter.QuoteChild(1160), (byte)CommandConverter.QuoteChild(1164));
			lblTitulo.Location = new Point(CommandConverter.QuoteChild(1168), CommandConverter.QuoteChild(1172));
			lblTitulo.Size = new Size(CommandConverter.QuoteChild(1192), CommandConverter.QuoteChild(1196));
			lblTitulo.Margin = new Padding(CommandConverter.QuoteChild(1176), CommandConverter.QuoteChild(1180), CommandConverter.QuoteChild(1184), CommandConverter.QuoteChild(1188));
			lblTitulo.TabIndex = CommandConverter.QuoteChild(1200);

			// lblVersionOUI
			lblVersionOUI.Name = SeenManagementStack.QuoteChild(2446);
			lblVersionOUI.Text = SeenManagementStack.QuoteChild(2473);
			lblVersionOUI.Anchor = (AnchorStyles)CommandConverter.QuoteChild(1204);
			lblVersionOUI.Font = new Font(SeenManagementStack.QuoteChild(21), CommandConverter.bs(1208), (FontStyle)CommandConverter.QuoteChild(1212), (GraphicsUnit)CommandConverter.QuoteChild(1216), (byte)CommandConverter.QuoteChild(1220));
			lblVersionOUI.Location = new Point(CommandConverter.QuoteChild(1224), CommandConverter.QuoteChild(1228));
			lblVersionOUI.Size = new Size(CommandConverter.QuoteChild(1248), CommandConverter.QuoteChild(1252));
			lblVersionOUI.Margin = new Padding(CommandConverter.QuoteChild(1232), CommandConverter.QuoteChild(1236), CommandConverter.QuoteChild(1240), CommandConverter.QuoteChild(1244));
			lblVersionOUI.TabIndex = CommandConverter.QuoteChild(1256);

			// lblVersionMAC
			lblVersionMAC.Name = SeenManagementStack.QuoteChild(2496);
			lblVersionMAC.Text = SeenManagementStack.QuoteChild(2545);
			lblVersionMAC.Anchor = (AnchorStyles)CommandConverter.QuoteChild(1260);
			lblVersionMAC.Location = new Point(CommandConverter.QuoteChild(1264), CommandConverter.QuoteChild(1268));
			lblVersionMAC.Size = new Size(CommandConverter.QuoteChild(1288), CommandConverter.QuoteChild(1292));
			lblVersionMAC.Margin = new Padding(CommandConverter.QuoteChild(1272), CommandConverter.QuoteChild(1276), CommandConverter.QuoteChild(1280), CommandConverter.QuoteChild(1284));
			lblVersionMAC.TabIndex = CommandConverter.QuoteChild(1296);

			// pnlInformacionDescargaTablas
			pnlInformacionDescargaTablas.Controls.Add(lblDescargaTablas);
			pnlInformacionDescargaTablas.Controls.Add(lblVersionMAC);
			pnlInformacionDescargaTablas.Controls.Add(lblVersionOUI);
			pnlInformacionDescargaTablas.Name = SeenManagementStack.QuoteChild(2592);
			pnlInformacionDescargaTablas.Location = new Point(CommandConverter.QuoteChild(1300), CommandConverter.QuoteChild(1304));
			pnlInformacionDescargaTablas.Size = new Size(CommandConverter.QuoteChild(1324), CommandConverter.QuoteChild(1328));
			pnlInformacionDescargaTablas.Margin = new Padding(CommandConverter.QuoteChild(1308), CommandConverter.QuoteChild(1312), CommandConverter.QuoteChild(1316), CommandConverter.QuoteChild(1320));
			pnlInformacionDescargaTablas.TabIndex = CommandConverter.QuoteChild(1332);

			// lblDescargaTablas
			lblDescargaTablas.Name = SeenManagementStack.QuoteChild(2631);
			lblDescargaTablas.Text = SeenManagementStack.QuoteChild(2670);
			lblDescargaTablas.Anchor = (AnchorStyles)CommandConverter.QuoteChild(1336);
			lblDescargaTablas.Font = new Font(SeenManagementStack.QuoteChild(21), CommandConverter.bs(1340), (FontStyle)CommandConverter.QuoteChild(1344), (GraphicsUnit)CommandConverter.QuoteChild(1348), (byte)CommandConverter.QuoteChild(1352));
			lblDescargaTablas.ForeColor = Color.Red;
			lblDescargaTablas.Location = new Point(CommandConverter.QuoteChild(1356), CommandConverter.QuoteChild(1360));
			lblDescargaTablas.Size = new Size(CommandConverter.QuoteChild(1380), CommandConverter.QuoteChild(1384));
			lblDescargaTablas.Margin = new Padding(CommandConverter.QuoteChild(1364), CommandConverter.QuoteChild(1368), CommandConverter.QuoteChild(1372), CommandConverter.QuoteChild(1376));
			lblDescargaTablas.TabIndex = CommandConverter.QuoteChild(1388);

			// pnlInformacionProducto
			pnlInformacionProducto.Controls.Add(lblInformacion);
			pnlInformacionProducto.Name = SeenManagementStack.QuoteChild(2705);
			pnlInformacionProducto.Location = new Point(CommandConverter.QuoteChild(1392), CommandConverter.QuoteChild(1396));
			pnlInformacionProducto.Size = new Size(CommandConverter.QuoteChild(1416), CommandConverter.QuoteChild(1420));
			pnlInformacionProducto.Margin = new Padding(CommandConverter.QuoteChild(1400), CommandConverter.QuoteChild(1404), CommandConverter.QuoteChild(1408), CommandConverter.QuoteChild(1412));
			pnlInformacionProducto.TabIndex = CommandConverter.QuoteChild(1424);

			// lblInformacion
			lblInformacion.Name = SeenManagementStack.QuoteChild(2736);
			lblInformacion.Text = SeenManagementStack.QuoteChild(1);
			lblInformacion.Anchor = (AnchorStyles)CommandConverter.QuoteChild(1428);
			lblInformacion.AutoSize = CommandConverter.QuoteChild(1432) != 0;
			lblInformacion.Font = new Font(SeenManagementStack.QuoteChild(21), CommandConverter.bs(1436), (FontStyle)CommandConverter.QuoteChild(1440), (GraphicsUnit)CommandConverter.QuoteChild(1444), (byte)CommandConverter.QuoteChild(1448));
			lblInformacion.Location = new Point(CommandConverter.QuoteChild(1452), CommandConverter.QuoteChild(1456));
			lblInformacion.Size = new Size(CommandConverter.QuoteChild(1476), CommandConverter.QuoteChild(1480));
			lblInformacion.Margin = new Padding(CommandConverter.QuoteChild(1460), CommandConverter.QuoteChild(1464), CommandConverter.QuoteChild(1468), CommandConverter.QuoteChild(1472));
			lblInformacion.TabIndex = CommandConverter.QuoteChild(1484);

			// InformationElementTable
			AutoScaleDimensions = new SizeF(CommandConverter.bs(1488), CommandConverter.bs(1492));
			AutoScaleMode = (AutoScaleMode)CommandConverter.QuoteChild(1496);
			BackColor = SystemColors.Window;
			CancelButton = btnCancelar;
			ClientSize = new Size(CommandConverter.QuoteChild(1500), CommandConverter.QuoteChild(1504));
			ControlBox = CommandConverter.QuoteChild(1508) != 0;
			Controls.Add(pnlInformacionDescargaTablas);
			Controls.Add(pnlInformacionProducto);
			Controls.Add(pnlTitulo);
			Controls.Add(pnlBotones);
			FormBorderStyle = (FormBorderStyle)CommandConverter.QuoteChild(1512);
			Margin = new Padding(CommandConverter.QuoteChild(1516), CommandConverter.QuoteChild(1520), CommandConverter.QuoteChild(1524), CommandConverter.QuoteChild(1528));
			MaximizeBox = CommandConverter.QuoteChild(1532) != 0;
			MinimizeBox = CommandConverter.QuoteChild(1536) != 0;
			Name = SeenManagementStack.QuoteChild(2763);
			ShowInTaskbar = CommandConverter.QuoteChild(1540) != 0;
			StartPosition = (FormStartPosition)CommandConverter.QuoteChild(1544);
			Text = SeenManagementStack.QuoteChild(2763);
			Load += new EventHandler(InformationElementTable_Load);
			FormClosing += new FormClosingEventHandler(InformationElementTable_FormClosing);

			pnlBotones.ResumeLayout(CommandConverter.QuoteChild(1548) != 0);
			pnlBotones.PerformLayout();
			pnlTitulo.ResumeLayout(CommandConverter.QuoteChild(1552) != 0);
			pnlInformacionDescargaTablas.ResumeLayout(CommandConverter.QuoteChild(1556) != 0);
			pnlInformacionProducto.ResumeLayout(CommandConverter.QuoteChild(1560) != 0);
			pnlInformacionProducto.PerformLayout();
			ResumeLayout(CommandConverter.QuoteChild(1564) != 0);
		}

	}
}
