// Stand-in for the USB chips' driver (placeholder until the driver stand-in is written).
namespace FTD2XX_NET
{
}
