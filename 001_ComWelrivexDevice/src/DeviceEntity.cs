namespace Com.Welrivex.Device
{
}
