public class Typhoon : ccv39z88
{
}
