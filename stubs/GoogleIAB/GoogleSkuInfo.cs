// Stand-in for the Google Play billing plugin's record of a product on sale (GoogleSkuInfo).
public class GoogleSkuInfo
{
}
