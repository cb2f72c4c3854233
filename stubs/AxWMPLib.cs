// 替身：Windows Media Player 控制項（AxWMPLib）在此機器上不存在；影片的議題補上 Video 所用的成員。
namespace AxWMPLib
{
}
