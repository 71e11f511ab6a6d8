namespace Game {
	/// <summary>
	/// A sign placed on an entity. Nothing places signs yet, so it holds nothing.
	/// </summary>
	class Sign {
	}
}
