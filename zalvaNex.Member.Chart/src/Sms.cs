// AttendChart.DetailCompare.cs imports zalvaNex.Sms and uses nothing from it; declared so the
// using resolves.
namespace zalvaNex.Sms
{
}
