/*
 * Adds a static wait handle and socket field to the main form, plus a nested container for three
 * byte payloads and string header pairs.
 */
using ClosedXML.Excel;
using zenroRia.Services;
using LiveCharts;
using LiveCharts.Wpf;
using MySql.Data.MySqlClient;
using QRCoder;
using System.Collections.Generic;
using System.IO.Compression;
using System.Net.Mail;
using System.Net.Sockets;
using System.Resources;
using System.Runtime.ConstrainedExecution;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace zenroRia.Views
{
	public partial class MainView : System.Windows.Forms.Form
	{
		/// <summary>
		/// Starts unsignaled, so a WaitOne call on it blocks until Set is called; being static,
		/// every form instance shares it.
		/// </summary>
		private static ManualResetEvent _connected = new ManualResetEvent(false);
		private static Socket _server = null;

		public class DataParts
		{
			public byte[] IMSData { get; set; }
			public byte[] PDFData { get; set; }
			public byte[] FIMASData { get; set; }

			/// <summary>
			/// Starts empty rather than null, so header entries can be added without first
			/// assigning a dictionary.
			/// </summary>
			public Dictionary<string, string> HeaderInfo { get; set; } = new Dictionary<string, string>();
		}
	}
}
