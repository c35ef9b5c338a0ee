namespace OnTrack.ViewModel
{
}
