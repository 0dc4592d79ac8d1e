// Stand-in for the Amazon ads plugin's AmazonAdProperties: the properties of a loaded ad; none are read.
public class AmazonAdProperties
{
}
