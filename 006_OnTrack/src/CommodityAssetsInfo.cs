/*
 * Plain record of a location, its asset count, states and detail flag.
 */
namespace OnTrack
{
	public class CommodityAssetsInfo
	{
		public string LocationName;
        public string AssetsCount;
        public bool ShowDetail;
        public string LocState;
        public string AssetState;
	}
}
