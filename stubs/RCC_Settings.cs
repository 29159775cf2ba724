// Stand-in for the car controller asset's settings (RCC_Settings): one shared instance with the two
// steering flags that the steering buttons set. It drives no car.
public class RCC_Settings
{
	public static RCC_Settings Instance { get; } = new RCC_Settings();

	public bool useSteeringWheelForSteering;
	public bool useAccelerometerForSteering;
}
