/*
 * The aim and swing of the local golfer as the swing meter and spin control drive it: the meter
 * turns the launch angle and launches the ball with the meter's power, the spin control sets the
 * spin after contact. SwingCtrl implements it.
 */
public interface ISwingCtrl
{
    bool IsPutting { get; }

    void ChangeLaunchAngle(float deltaAngle);

    void LaunchBall(float power);

    void SetSpin(float val);
}
