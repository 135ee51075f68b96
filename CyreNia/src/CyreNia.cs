namespace CyreNia
{
	// Diese Enumeration legt fest wie sich anderen Ansichten verhalten
	// wenn gezoomt oder ein anderer Bildausschnitt gewählt wird.
	public enum AC_Multi_User_Mode
	{
		ACMU_NICE = 0x0001,	// Alle Ansichten zoomen gleichzeitig
		ACMU_UIENABLED = 0x0002,	// Menüpunkte erlaubt in NoSelekt-Ansichtsmodi
		ACMU_OTHERMACROS = 0x0004,	// Andere Views erlauben Makros
		ACMU_REDRAWENABLED = 0x0008,	// Andere Views erlauben Redraw (Selekt-Hintergrund)
		ACMU_CUTWALLS = 0x0010,
		/// <summary>
		/// This equals 0x01 | 0x02 | 0x04 | 0x08 | 0x10 = 0x1F, which is every flag above. A new
		/// flag is not part of the default unless it is added here.
		/// </summary>
		ACMU_DEFAULT = 0x001f,	// Alle Parameter
	}

	// Enthält die Oversampling-Parameter
	public enum AC_Oversampling_Parameters
	{
		/// <summary>
		/// Value n gives (n + 1)² samples as named, so 2 gives 9X. These values are indices, not
		/// bits.
		/// </summary>
		OVERSAMPLING_None = 0,
		OVERSAMPLING_4X = 1,
		OVERSAMPLING_9X = 2,
		OVERSAMPLING_16X = 3,
	}

	// die einzelnen Events, auf die ein 3D-Objekt reagieren kann
	public enum AC_Object3D_Special_Events
	{
		ACO3D_EVENT_DBLCLK = 0x000001,
		ACO3D_EVENT_MOVED = 0x000002,
		ACO3D_EVENT_TEXTURE_DROPPED = 0x000004,
		ACO3D_EVENT_MATERIAL_DROPPED = 0x000008,
	}

	// Mögliche Pfettenkopf-Typen
	public enum AC_Pfettenkopf_Typen
	{
		ACPKT_PfettenkopfStandard = 0,
		ACPKT_PfettenkopfModern = 1,
		ACPKT_PfettenkopfKlassisch = 2,
	}

	// legt fest in welchem Modus die Szene dargestellt werden kann
	public enum AC_Mode_of_View
	{
		VIEWMODE_WireFrame = 0,
		VIEWMODE_Flat = 1,
		VIEWMODE_FastGouraudTextur = 2,
		VIEWMODE_GouraudTextur = 3,
		VIEWMODE_WireHidden = 4,
		VIEWMODE_AnalyticalHiddenwire = 5,
	}

};
