/*
 * Wraps a System.Text.Json object node that JSONService reads and edits directly; the public
 * constructor starts with an empty object.
 */
namespace mjProtocolclient.selnero.common
{
	/// <summary>
	/// A JSON object: names and values in the order they were put.
	/// </summary>
	public class JSONObject
	{
		internal System.Text.Json.Nodes.JsonObject node;

		public JSONObject()
		{
			node = new System.Text.Json.Nodes.JsonObject();
		}

		internal JSONObject(System.Text.Json.Nodes.JsonObject node)
		{
			this.node = node;
		}

		/// <summary>
		/// The object as JSON text.
		/// </summary>
		public override string ToString()
		{
			return node.ToJsonString();
		}
	}
}
