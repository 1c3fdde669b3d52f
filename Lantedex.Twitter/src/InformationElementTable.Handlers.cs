using System.Windows.Forms;

namespace Lantedex.Twitter
{
	internal sealed partial class InformationElementTable
	{
		/// <summary>
		/// Hands MostrarResultado on as the handler that NotificarResultado invokes.
		/// </summary>
		private void AsignarManejadorError()
		{
			manejadorError=new PartitionStack(MostrarResultado);
		}

		private void InformationElementTable_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				// As the Closing handler, the thread is aborted only when it was started and is
				// still running.
				if(hiloRefresco!=null)
				{
					if(hiloRefresco.IsAlive)
					{
						hiloRefresco.Abort();
					}
				}
			}
			catch
			{}
		}
	}
}
