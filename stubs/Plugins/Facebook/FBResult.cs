// Stands in for the Facebook SDK's FBResult: the answer to a call. Here every answer is an error.
using UnityEngine;

namespace Facebook
{
	public class FBResult
	{
		public string Error { get; }
		public string Text { get; }
		public Texture2D Texture { get; }

		public FBResult(string error)
		{
			Error = error;
		}
	}
}
