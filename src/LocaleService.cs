/*
 * Reads the device country code through an Android Java class that is created on first use and
 * then cached. It also checks a code against a fixed list of country codes.
 */
using System;
using UnityEngine;

public class LocaleService {
    private AndroidJavaObject _localeClass;

    private AndroidJavaObject LocaleClass {
        get { return _localeClass ?? (_localeClass = new AndroidJavaObject("com.solvivo.gklocale.Locale")); }
    }

    private static readonly string[] gdprCountryCodes = {
        "AT", "BE", "BG", "HR", "CY", "CZ", "DK", "EE", "FI", "FR", "DE", "GR",
        "HU", "IE", "IT", "LV", "LT", "LU", "MT", "NL", "PL", "PT", "RO", "SK",
        "SI", "ES", "SE", "GB"
    };

    public string CountryCode() {
        return AndroidCountryCode();
    }

    public bool NeedsGDPRConsent(string countryCode) {
        // The match is exact and case-sensitive, so an unlisted or null code returns false.
        return (Array.IndexOf(gdprCountryCodes, countryCode) != -1);
    }

    private string AndroidCountryCode() {
        return LocaleClass.CallStatic<String>("GetCountry");
    }
}
