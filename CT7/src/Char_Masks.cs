// Namespace named by "using CT7.Char_Masks;" in DeviceManagement.ServiceRoutines.cs. Nothing in it is used,
// so it holds no types.
namespace CT7.Char_Masks
{
}
