/*
 * Stores nonce and OTP credential rows in a local SQLite table and exposes them to other apps
 * through a content provider. A nested SQLiteOpenHelper creates the table lazily. The constructor
 * fills a shared UriMatcher and projection map, and every CRUD method consults them to tell the
 * collection URI from a single-row URI ending in a numeric id. Insert accepts only the collection
 * URI and needs a nonce, while Query, Update and Delete narrow item URIs to that _id. Every write
 * notifies the content resolver, and Query tags its cursor with the same URI so observers see the
 * change.
 */
using Android.Content;
using Android.Content.PM;
using Android.Database;
using Android.Database.Sqlite;
using Android.Net;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OnTrack.Droid.Code.Utility
{
    /// <summary>
    /// Registers the provider under an authority string that must equal PROVIDER_NAME, because
    /// CONTENT_URI and the UriMatcher are built from the type's full name; moving or renaming the
    /// class changes that name but not this string. The provider is exported, so other apps that
    /// hold the named permission can reach it.
    /// </summary>
    [ContentProvider(new String[] { "OnTrack.Droid.Code.Utility.CredentialSharingContentProvider" }, Exported = true,
        Permission = "com.elteza.ontrack.ACCESS_DATA")]
    public class CredentialSharingContentProvider : ContentProvider
    {
        // Column names shared by the CREATE TABLE text, the projection map and the ContentValues
        // keys callers use; changing one means changing the schema string too.
        public const String _ID = "_id";
        public const String NONCE = "nonce";
        public const String OTP = "otp";

        public static String PROVIDER_NAME =
            typeof(CredentialSharingContentProvider).FullName;

        public static Android.Net.Uri CONTENT_URI =
            Android.Net.Uri.Parse("content://" + PROVIDER_NAME + "/credentials");

        private const String DATABASE_NAME = "Credentials";
        private const String DATABASE_TABLE_NAME = "Credential";
        // Raising this makes OnUpgrade run on the next open, which drops and recreates the table
        // and discards every stored row.
        private const int DATABASE_VERSION = 1;

        private class CredentialContentProviderDatabaseHelper : SQLiteOpenHelper
        {
            internal CredentialContentProviderDatabaseHelper(Context context)
                : base(context, DATABASE_NAME, null, DATABASE_VERSION)
            { }

            public override void OnCreate(SQLiteDatabase db)
            {
                // _id INTEGER PRIMARY KEY aliases the SQLite rowid, so the row id that
                // InsertWithOnConflict returns is the same _id that item URIs use. The leading
                // line break and spaces are whitespace that SQLite ignores.
                db.ExecSQL("\r\n" +
                        "                    CREATE TABLE " + DATABASE_TABLE_NAME +
                        " (_id INTEGER PRIMARY KEY NOT NULL," +
                        "nonce TEXT NOT NULL," +
                        "otp TEXT NOT NULL)");
            }

            public override void OnUpgrade(SQLiteDatabase db, int oldVersion, int newVersion)
            {
                db.ExecSQL("DROP TABLE IF EXISTS " + DATABASE_TABLE_NAME);
                OnCreate(db);
            }
        }

        // Codes returned by uriMatcher.Match: 1 for .../credentials and 2 for
        // .../credentials/<number>. Anything else gives NoMatch, and each method then throws
        // ArgumentException.
        private const int CREDENTIALS = 1;
        private const int CREDENTIALS_ID = 2;

        private const String CREDENTIAL_TYPE =
            "vnd.android.cursor.dir/vnd.CredentialSharingContentProvider.Credential";
        private const String CREDENTIAL_ITEM_TYPE =
            "vnd.android.cursor.item/vnd.CredentialSharingContentProvider.Credential";

        // Static, yet rebuilt by every constructor call; each build registers the same two
        // patterns, so the result is identical.
        private static UriMatcher uriMatcher;

        private CredentialContentProviderDatabaseHelper dbHelper;
        // Maps each exposed column to itself, which limits the columns Query will project to _id,
        // nonce and otp.
        private static IDictionary<String, String> mProjectionMap;

        public CredentialSharingContentProvider() : base()
        {
            mProjectionMap = new Dictionary<String, String>();
            mProjectionMap.Add(_ID, _ID);
            mProjectionMap.Add(NONCE, NONCE);
            mProjectionMap.Add(OTP, OTP);

            uriMatcher = new UriMatcher(UriMatcher.NoMatch);
            uriMatcher.AddURI(PROVIDER_NAME, "credentials", CREDENTIALS);
            uriMatcher.AddURI(PROVIDER_NAME, "credentials/#", CREDENTIALS_ID);
        }

        // Returns the dir MIME type for the collection URI and the item type for
        // .../credentials/<id>.
        public override String GetType(Android.Net.Uri uri)
        {
            switch (uriMatcher.Match(uri))
            {
                case CREDENTIALS:
                    return CREDENTIAL_TYPE;
                case CREDENTIALS_ID:
                    return CREDENTIAL_ITEM_TYPE;
                default:
                    throw new ArgumentException("Unsupported URI: " + uri);
            }
        }


        public override Android.Net.Uri Insert(Android.Net.Uri uri, ContentValues initialValues)
        {
            // Rows can only be added through the collection URI; an item URI is rejected.
            if (uriMatcher.Match(uri) != CREDENTIALS)
            {
                throw new ArgumentException("Unknown URI " + uri);
            }

            ContentValues values;
            if (initialValues != null)
            {
                // Works on a copy of the caller's values, and null input becomes an empty set that
                // then fails the nonce check.
                values = new ContentValues(initialValues);
            }
            else {
                values = new ContentValues();
            }

            // Only nonce is checked here; a missing otp is left to the table's NOT NULL
            // constraint.
            if (!values.ContainsKey(NONCE))
            {
                throw new SQLException("Failed to insert row into " + uri + ". Query is missing NONCE!");
            }

            // Conflict.Replace means that values carrying an _id that already exists overwrite
            // that row instead of failing.
            long rowID = dbHelper.WritableDatabase.InsertWithOnConflict(DATABASE_TABLE_NAME, null,
                values, Conflict.Replace);

            // Only a positive row id counts as success; the caller gets the item URI, and
            // observers of it or of the collection are notified.
            if (rowID > 0)
            {
                Android.Net.Uri outerUri = ContentUris.WithAppendedId(CONTENT_URI, rowID);
                Context.ContentResolver.NotifyChange(outerUri, null);
                return outerUri;
            }
            throw new SQLException("Failed to insert row into " + uri);
        }

        // Only builds the helper; the database file is created or opened lazily on the first
        // ReadableDatabase or WritableDatabase access.
        public override bool OnCreate()
        {
            dbHelper = new CredentialContentProviderDatabaseHelper(Context);
            return true;
        }

        public override ICursor Query(Android.Net.Uri uri, String[] projection, String selection,
                String[] selectionArgs, String sortOrder)
        {
            SQLiteQueryBuilder qb = new SQLiteQueryBuilder();
            qb.Tables = DATABASE_TABLE_NAME;

            switch (uriMatcher.Match(uri))
            {
                case CREDENTIALS:
                    qb.SetProjectionMap(mProjectionMap);
                    break;
                case CREDENTIALS_ID:
                    qb.SetProjectionMap(mProjectionMap);
                    // For an item URI, the id from the path is appended to the WHERE clause and
                    // the builder ANDs it with the caller's selection. For example,
                    // .../credentials/7 with selection nonce=? reads the rows where _id=7 AND
                    // (nonce=?).
                    qb.AppendWhere(_ID + "=" + ContentUris.ParseId(uri));
                    break;
                default:
                    throw new ArgumentException("Unknown URI " + uri);
            }

            SQLiteDatabase db = dbHelper.ReadableDatabase;
            ICursor c = qb.Query(db, projection, selection, selectionArgs, null, null, null);
            // Registers the cursor for change notifications on the queried URI, so the
            // notifications sent by Insert, Update and Delete reach it.
            c.SetNotificationUri(Context.ContentResolver, uri);
            return c;
        }

        public override int Update(Android.Net.Uri uri, ContentValues values, String selection, String[] selectionArgs)
        {
            SQLiteDatabase db = dbHelper.WritableDatabase;
            int count;
            switch (uriMatcher.Match(uri))
            {
                case CREDENTIALS:
                    count = db.Update(DATABASE_TABLE_NAME, values, selection, selectionArgs);
                    break;
                case CREDENTIALS_ID:
                    // For an item URI, the path id is combined with any caller selection. For
                    // example, .../credentials/3 with otp=? updates WHERE _id=3 AND (otp=?), and
                    // selectionArgs still bind only the caller's placeholders.
                    String credentialsID = ContentUris.ParseId(uri).ToString();
                    String additionalSelection = "";
                    if (selection != null && selection.Length > 0)
                    {
                        additionalSelection = " AND (" + selection + ")";
                    }
                    count = db.Update(DATABASE_TABLE_NAME, values, _ID + "=" +
                            credentialsID + additionalSelection, selectionArgs);
                    break;
                default:
                    throw new ArgumentException("Unknown URI " + uri);
            }
            // Observers are notified even when no row changed.
            Context.ContentResolver.NotifyChange(uri, null);
            return count;
        }

        public override int Delete(Android.Net.Uri uri, String selection, String[] selectionArgs)
        {
            SQLiteDatabase db = dbHelper.WritableDatabase;

            int count;
            switch (uriMatcher.Match(uri))
            {
                case CREDENTIALS:
                    // On the collection URI, a null or empty selection deletes every row.
                    count = db.Delete(DATABASE_TABLE_NAME, selection, selectionArgs);
                    break;
                case CREDENTIALS_ID:
                    String credentialsID = ContentUris.ParseId(uri).ToString();
                    String additionalSelection = "";
                    if (selection != null && selection.Length > 0)
                    {
                        additionalSelection = " AND (" + selection + ")";
                    }
                    // Uses the same id-plus-selection filter as Update; for example,
                    // .../credentials/3 with no selection deletes only row 3.
                    count = db.Delete(DATABASE_TABLE_NAME, _ID + "=" + credentialsID +
                            additionalSelection, selectionArgs);
                    break;
                default:
                    throw new ArgumentException("Unknown URI " + uri);
            }

            Context.ContentResolver.NotifyChange(uri, null);
            return count;
        }
    }
}
