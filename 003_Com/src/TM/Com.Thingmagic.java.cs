namespace TM {
	public partial class Gen2 : global::Java.Lang.Object {
	}
}
