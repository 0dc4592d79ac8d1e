using ValleRa;

public class Typhoon : ccv39z88
{
}
