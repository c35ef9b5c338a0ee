namespace OnTrack.DataLayer
{
    /// <summary>
    /// Position.
    /// </summary>
    public class Position 
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OnTrack.DataLayer.Position"/> class.
        /// </summary>
        public Position()
        {
        }

        /// <summary>
        /// Gets or sets the longitude.
        /// </summary>
        /// <value>The longitude.</value>
        public float Longitude
        {
            // A float holds about seven significant digits. Coordinates and other fields missing
            // from the JSON stay at 0 rather than null.
            get;set;
        }

        /// <summary>
        /// Gets or sets the latitude.
        /// </summary>
        /// <value>The latitude.</value>
        public float Latitude
        {
            get;set;
        }

        /// <summary>
        /// Gets or sets the accuracy.
        /// </summary>
        /// <value>The accuracy.</value>
        public float Accuracy { get; set; }

        /// <summary>
        /// Gets or sets the provider.
        /// </summary>
        /// <value>The provider.</value>
        public string Provider { get; set; }

        /// <summary>
        /// Gets or sets the altitude.
        /// </summary>
        /// <value>The altitude.</value>
        public float Altitude { get; set; }
    }
}
