// Stand-in for the device's hardware library: this host has no such hardware, and the program
// only creates the object.
namespace System{

public class Hardware{
}
}
