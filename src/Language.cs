using System.Collections.Generic;
namespace Game {
	/// <summary>
	/// The text tables that a language fills. A missing text key is returned as it is.
	/// </summary>
	class Language {
		protected readonly Dictionary<short, string> colour = new Dictionary<short, string>();
		protected readonly Dictionary<short, string> tile = new Dictionary<short, string>();
		protected readonly Dictionary<short, string> tileInfo = new Dictionary<short, string>();
		protected readonly Dictionary<byte, string> tileStatus = new Dictionary<byte, string>();
		protected readonly Dictionary<byte, string> action = new Dictionary<byte, string>();
		protected readonly Dictionary<byte, string> centre = new Dictionary<byte, string>();
		protected readonly Dictionary<string, string> text = new Dictionary<string, string>();
		public string incomingTransmissionBlank;

		/// <summary>
		/// Formats with string.Format only when arguments are given, so texts with named tokens
		/// such as {amount} can still be read whole.
		/// </summary>
		public string GetText ( string key, params object[] args ) {
			string value;
			if ( !text.TryGetValue( key, out value ) ) {
				return key;
			}
			return ( args.Length > 0 ) ? string.Format( value, args ) : value;
		}

		public string GetTileName ( short id ) {
			string name;
			return tile.TryGetValue( id, out name ) ? name : id.ToString();
		}
	}
}
