// A small replacement for the SimpleJSON file that the scripts use (JSON.Parse, JSONNode.Count,
// the int indexer), written from its callers on System.Text.Json. Not the original library.
using System.Text.Json;

namespace SimpleJSON
{
	public class JSONNode
	{
		readonly JsonElement elemento;

		public JSONNode(JsonElement elemento) { this.elemento = elemento; }

		public int Count
		{
			get { return elemento.ValueKind == JsonValueKind.Array ? elemento.GetArrayLength() : 0; }
		}

		public JSONNode this[int i]
		{
			get { return new JSONNode(elemento[i]); }
		}

		// A string node reads back as its plain text, as the word lists need.
		public override string ToString()
		{
			return elemento.ValueKind == JsonValueKind.String ? elemento.GetString() : elemento.GetRawText();
		}
	}

	public static class JSON
	{
		public static JSONNode Parse(string texto)
		{
			using (JsonDocument documento = JsonDocument.Parse(texto))
				return new JSONNode(documento.RootElement.Clone());
		}
	}
}
