/*
 * Gathers the messages, titles and format strings that InformationElementTable displays into
 * static fields. Some are Spanish literals and others are loaded from SeenManagementStack when the
 * class is first used. The fields are not readonly, so any code in the assembly can replace a
 * message at runtime.
 */
using System.Windows.Forms;
using MetroFramework;

namespace Lantedex.Twitter
{
	/// <summary>
	/// ConstantesMensaje nos centraliza todos los posibles mensajes que puede mostrar la aplicacion, siendo muy
	/// util esta clase en caso de cambiarse un mensaje.
	/// </summary>
	internal sealed class WebTree
	{
		public WebTree() {}

		internal static  string nextMac = SeenManagementStack.QuoteChild(2822);
		/// <summary>
		/// Both version formats are filled by string.Format with DockingPaneSet.c_ as the only
		/// argument.
		/// </summary>
		internal static  string FormatoVersionOUI = SeenManagementStack.QuoteChild(2954);
		internal static  string FormatoVersionMAC = SeenManagementStack.QuoteChild(3023);
		internal static  string TituloDialogoGuardar = "Directorio donde está la información";
		internal static  string FormatoTituloError = SeenManagementStack.QuoteChild(3336);
		internal static  string FormatoMensajeError = SeenManagementStack.QuoteChild(3395);
		internal static  string TextoSalvar = "Salvar";
		internal static  string ErrorRecuperarInformacion = "Se ha producido un error al recuperar la información del dispositivo. Descripción del error: {0}";
		internal static  string TextoCerrarAplicacion = "Cerrar aplicación";
		internal static  string InformacionNoRecuperada = "No ha sido posible recuperar la información del dispositivo";
		internal static  string InformacionNoAccesible = "No ha sido posible acceder a la información del dispositivo";
        /// <summary>
        /// Together with FiltroLicencia this sets up the save dialog; the filter follows the
        /// WinForms "description|pattern" form.
        /// </summary>
        internal static  string ExtensionLicencia = ".lic";
		internal static  string FiltroLicencia = "Fichero de licencia|*.lic";
		internal static  string currentPacket = SeenManagementStack.QuoteChild(3696);
    }
}
