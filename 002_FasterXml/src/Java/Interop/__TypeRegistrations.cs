/*
 * Registers, for each of nine Java packages under com/fasterxml/jackson/core, a function that
 * turns a Java class name in slash form into a managed Type. RegisterPackages hands the package
 * names and their lookup functions to TypeManager. Each lookup function builds its package's table
 * of "java/name:Managed.Name" strings the first time it is called and keeps it in a static field.
 * It then passes the table and the requested name to the shared Lookup helper. Lookup asks
 * TypeManager for the matching managed name and resolves it with Type.GetType, giving null when no
 * entry matches.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		
		
		/// <summary>
		/// Each field holds one package's mapping table and stays null until that package's lookup
		/// function first runs; after that the same array is reused for every later lookup. Every
		/// entry is a Java name, a colon, then a managed name, and a Java nested class is written
		/// with '$', as in JsonParser$Feature.
		/// </summary>
		static string[] package_com_fasterxml_jackson_core_base_mappings;
		static string[] package_com_fasterxml_jackson_core_mappings;
		static string[] package_com_fasterxml_jackson_core_filter_mappings;
		static string[] package_com_fasterxml_jackson_core_format_mappings;
		static string[] package_com_fasterxml_jackson_core_io_mappings;
		static string[] package_com_fasterxml_jackson_core_json_mappings;
		static string[] package_com_fasterxml_jackson_core_sym_mappings;
		static string[] package_com_fasterxml_jackson_core_type_mappings;
		static string[] package_com_fasterxml_jackson_core_util_mappings;
		
		/// <summary>
		/// The two arrays are matched by position: the first package name goes with the first
		/// converter, and so on. A package added, removed or moved in one array must be changed the
		/// same way in the other. Nothing is resolved here; tables are built only when TypeManager
		/// calls a converter.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{"com/fasterxml/jackson/core/base", "com/fasterxml/jackson/core", "com/fasterxml/jackson/core/filter", "com/fasterxml/jackson/core/format", "com/fasterxml/jackson/core/io", "com/fasterxml/jackson/core/json", "com/fasterxml/jackson/core/sym", "com/fasterxml/jackson/core/type", "com/fasterxml/jackson/core/util"},
					new Converter<string, Type> [] {
					lookup_com_fasterxml_jackson_core_base_package,
					lookup_com_fasterxml_jackson_core_package,
					lookup_com_fasterxml_jackson_core_filter_package,
					lookup_com_fasterxml_jackson_core_format_package,
					lookup_com_fasterxml_jackson_core_io_package,
					lookup_com_fasterxml_jackson_core_json_package,
					lookup_com_fasterxml_jackson_core_sym_package,
					lookup_com_fasterxml_jackson_core_type_package,
					lookup_com_fasterxml_jackson_core_util_package
					}
			);
		}
		
		/// <summary>
		/// Shared by all nine lookup functions. For example, with the base table and javaType
		/// "com/fasterxml/jackson/core/base/ParserBase", the mapping call yields
		/// "FasterXml.Jackson.Core.Base.ParserBase", and that name is handed to Type.GetType.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			string tLookupResult = TypeManager.LookupTypeMapping (mappings, javaType);
			// No entry for javaType: return null at once rather than pass null to Type.GetType,
			// which throws on a null name.
			if (tLookupResult == null)
				return null;
			// The name carries no assembly part, so Type.GetType looks only in the calling
			// assembly and the core library, returning null for a name it cannot find there.
			return Type.GetType (tLookupResult);
		}
		
		/// <summary>
		/// Three entries; any other class name in com/fasterxml/jackson/core/base gets null.
		/// </summary>
		static Type lookup_com_fasterxml_jackson_core_base_package (string klass)
		{
			// The first call for this package builds the table; later calls skip straight to the
			// lookup.
			if (package_com_fasterxml_jackson_core_base_mappings == null) {
				package_com_fasterxml_jackson_core_base_mappings = new string[]{
				"com/fasterxml/jackson/core/base/GeneratorBase:FasterXml.Jackson.Core.Base.GeneratorBase",
				"com/fasterxml/jackson/core/base/ParserBase:FasterXml.Jackson.Core.Base.ParserBase",
				"com/fasterxml/jackson/core/base/ParserMinimalBase:FasterXml.Jackson.Core.Base.ParserMinimalBase"
				};
			}
			return Lookup (package_com_fasterxml_jackson_core_base_mappings, klass);
		}
		
		/// <summary>
		/// Covers only classes directly in com/fasterxml/jackson/core, twenty of them. Names in its
		/// sub-packages, such as com/fasterxml/jackson/core/json/DupDetector, are answered by their
		/// own tables below. Nested Java classes such as JsonFactory$Feature map to managed names
		/// with '/' before the inner name.
		/// </summary>
		static Type lookup_com_fasterxml_jackson_core_package (string klass)
		{
			if (package_com_fasterxml_jackson_core_mappings == null) {
				package_com_fasterxml_jackson_core_mappings = new string[]{
				"com/fasterxml/jackson/core/Base64Variant:FasterXml.Jackson.Core.Base64Variant",
				"com/fasterxml/jackson/core/Base64Variants:FasterXml.Jackson.Core.Base64Variants",
				"com/fasterxml/jackson/core/JsonEncoding:FasterXml.Jackson.Core.JsonEncoding",
				"com/fasterxml/jackson/core/JsonFactory:FasterXml.Jackson.Core.JsonFactory",
				"com/fasterxml/jackson/core/JsonFactory$Feature:FasterXml.Jackson.Core.JsonFactory/Feature",
				"com/fasterxml/jackson/core/JsonGenerationException:FasterXml.Jackson.Core.JsonGenerationException",
				"com/fasterxml/jackson/core/JsonGenerator:FasterXml.Jackson.Core.JsonGenerator",
				"com/fasterxml/jackson/core/JsonGenerator$Feature:FasterXml.Jackson.Core.JsonGenerator/Feature",
				"com/fasterxml/jackson/core/JsonLocation:FasterXml.Jackson.Core.JsonLocation",
				"com/fasterxml/jackson/core/JsonParseException:FasterXml.Jackson.Core.JsonParseException",
				"com/fasterxml/jackson/core/JsonParser:FasterXml.Jackson.Core.JsonParser",
				"com/fasterxml/jackson/core/JsonParser$Feature:FasterXml.Jackson.Core.JsonParser/Feature",
				"com/fasterxml/jackson/core/JsonParser$NumberType:FasterXml.Jackson.Core.JsonParser/NumberType",
				"com/fasterxml/jackson/core/JsonPointer:FasterXml.Jackson.Core.JsonPointer",
				"com/fasterxml/jackson/core/JsonProcessingException:FasterXml.Jackson.Core.JsonProcessingException",
				"com/fasterxml/jackson/core/JsonStreamContext:FasterXml.Jackson.Core.JsonStreamContext",
				"com/fasterxml/jackson/core/JsonToken:FasterXml.Jackson.Core.JsonToken",
				"com/fasterxml/jackson/core/ObjectCodec:FasterXml.Jackson.Core.ObjectCodec",
				"com/fasterxml/jackson/core/TreeCodec:FasterXml.Jackson.Core.TreeCodec",
				"com/fasterxml/jackson/core/Version:FasterXml.Jackson.Core.Version"
				};
			}
			return Lookup (package_com_fasterxml_jackson_core_mappings, klass);
		}
		
		/// <summary>
		/// Five filter classes, built on first use like the other tables.
		/// </summary>
		static Type lookup_com_fasterxml_jackson_core_filter_package (string klass)
		{
			if (package_com_fasterxml_jackson_core_filter_mappings == null) {
				package_com_fasterxml_jackson_core_filter_mappings = new string[]{
				"com/fasterxml/jackson/core/filter/FilteringGeneratorDelegate:FasterXml.Jackson.Core.Filter.FilteringGeneratorDelegate",
				"com/fasterxml/jackson/core/filter/FilteringParserDelegate:FasterXml.Jackson.Core.Filter.FilteringParserDelegate",
				"com/fasterxml/jackson/core/filter/JsonPointerBasedFilter:FasterXml.Jackson.Core.Filter.JsonPointerBasedFilter",
				"com/fasterxml/jackson/core/filter/TokenFilter:FasterXml.Jackson.Core.Filter.TokenFilter",
				"com/fasterxml/jackson/core/filter/TokenFilterContext:FasterXml.Jackson.Core.Filter.TokenFilterContext"
				};
			}
			return Lookup (package_com_fasterxml_jackson_core_filter_mappings, klass);
		}
		
		/// <summary>
		/// InputAccessor$Std is the only nested entry in these tables whose managed name is flat,
		/// InputAccessorStd, rather than written with '/' before the inner name.
		/// </summary>
		static Type lookup_com_fasterxml_jackson_core_format_package (string klass)
		{
			if (package_com_fasterxml_jackson_core_format_mappings == null) {
				package_com_fasterxml_jackson_core_format_mappings = new string[]{
				"com/fasterxml/jackson/core/format/DataFormatDetector:FasterXml.Jackson.Core.Format.DataFormatDetector",
				"com/fasterxml/jackson/core/format/DataFormatMatcher:FasterXml.Jackson.Core.Format.DataFormatMatcher",
				"com/fasterxml/jackson/core/format/InputAccessor$Std:FasterXml.Jackson.Core.Format.InputAccessorStd",
				"com/fasterxml/jackson/core/format/MatchStrength:FasterXml.Jackson.Core.Format.MatchStrength"
				};
			}
			return Lookup (package_com_fasterxml_jackson_core_format_mappings, klass);
		}
		
		/// <summary>
		/// Thirteen io classes; a class of this package that is not listed resolves to null.
		/// </summary>
		static Type lookup_com_fasterxml_jackson_core_io_package (string klass)
		{
			if (package_com_fasterxml_jackson_core_io_mappings == null) {
				package_com_fasterxml_jackson_core_io_mappings = new string[]{
				"com/fasterxml/jackson/core/io/CharTypes:FasterXml.Jackson.Core.IO.CharTypes",
				"com/fasterxml/jackson/core/io/CharacterEscapes:FasterXml.Jackson.Core.IO.CharacterEscapes",
				"com/fasterxml/jackson/core/io/IOContext:FasterXml.Jackson.Core.IO.IOContext",
				"com/fasterxml/jackson/core/io/InputDecorator:FasterXml.Jackson.Core.IO.InputDecorator",
				"com/fasterxml/jackson/core/io/JsonStringEncoder:FasterXml.Jackson.Core.IO.JsonStringEncoder",
				"com/fasterxml/jackson/core/io/MergedStream:FasterXml.Jackson.Core.IO.MergedStream",
				"com/fasterxml/jackson/core/io/NumberInput:FasterXml.Jackson.Core.IO.NumberInput",
				"com/fasterxml/jackson/core/io/NumberOutput:FasterXml.Jackson.Core.IO.NumberOutput",
				"com/fasterxml/jackson/core/io/OutputDecorator:FasterXml.Jackson.Core.IO.OutputDecorator",
				"com/fasterxml/jackson/core/io/SegmentedStringWriter:FasterXml.Jackson.Core.IO.SegmentedStringWriter",
				"com/fasterxml/jackson/core/io/SerializedString:FasterXml.Jackson.Core.IO.SerializedString",
				"com/fasterxml/jackson/core/io/UTF32Reader:FasterXml.Jackson.Core.IO.UTF32Reader",
				"com/fasterxml/jackson/core/io/UTF8Writer:FasterXml.Jackson.Core.IO.UTF8Writer"
				};
			}
			return Lookup (package_com_fasterxml_jackson_core_io_mappings, klass);
		}
		
		/// <summary>
		/// Ten json classes, among them the reader-based and UTF-8 stream parsers and their
		/// matching generators.
		/// </summary>
		static Type lookup_com_fasterxml_jackson_core_json_package (string klass)
		{
			if (package_com_fasterxml_jackson_core_json_mappings == null) {
				package_com_fasterxml_jackson_core_json_mappings = new string[]{
				"com/fasterxml/jackson/core/json/ByteSourceJsonBootstrapper:FasterXml.Jackson.Core.Json.ByteSourceJsonBootstrapper",
				"com/fasterxml/jackson/core/json/DupDetector:FasterXml.Jackson.Core.Json.DupDetector",
				"com/fasterxml/jackson/core/json/JsonGeneratorImpl:FasterXml.Jackson.Core.Json.JsonGeneratorImpl",
				"com/fasterxml/jackson/core/json/JsonReadContext:FasterXml.Jackson.Core.Json.JsonReadContext",
				"com/fasterxml/jackson/core/json/JsonWriteContext:FasterXml.Jackson.Core.Json.JsonWriteContext",
				"com/fasterxml/jackson/core/json/PackageVersion:FasterXml.Jackson.Core.Json.PackageVersion",
				"com/fasterxml/jackson/core/json/ReaderBasedJsonParser:FasterXml.Jackson.Core.Json.ReaderBasedJsonParser",
				"com/fasterxml/jackson/core/json/UTF8JsonGenerator:FasterXml.Jackson.Core.Json.UTF8JsonGenerator",
				"com/fasterxml/jackson/core/json/UTF8StreamJsonParser:FasterXml.Jackson.Core.Json.UTF8StreamJsonParser",
				"com/fasterxml/jackson/core/json/WriterBasedJsonGenerator:FasterXml.Jackson.Core.Json.WriterBasedJsonGenerator"
				};
			}
			return Lookup (package_com_fasterxml_jackson_core_json_mappings, klass);
		}
		
		/// <summary>
		/// Eight sym classes, from the canonicalizers to the Name family Name1, Name2, Name3 and
		/// NameN, each a separate entry.
		/// </summary>
		static Type lookup_com_fasterxml_jackson_core_sym_package (string klass)
		{
			if (package_com_fasterxml_jackson_core_sym_mappings == null) {
				package_com_fasterxml_jackson_core_sym_mappings = new string[]{
				"com/fasterxml/jackson/core/sym/ByteQuadsCanonicalizer:FasterXml.Jackson.Core.Sym.ByteQuadsCanonicalizer",
				"com/fasterxml/jackson/core/sym/BytesToNameCanonicalizer:FasterXml.Jackson.Core.Sym.BytesToNameCanonicalizer",
				"com/fasterxml/jackson/core/sym/CharsToNameCanonicalizer:FasterXml.Jackson.Core.Sym.CharsToNameCanonicalizer",
				"com/fasterxml/jackson/core/sym/Name:FasterXml.Jackson.Core.Sym.Name",
				"com/fasterxml/jackson/core/sym/Name1:FasterXml.Jackson.Core.Sym.Name1",
				"com/fasterxml/jackson/core/sym/Name2:FasterXml.Jackson.Core.Sym.Name2",
				"com/fasterxml/jackson/core/sym/Name3:FasterXml.Jackson.Core.Sym.Name3",
				"com/fasterxml/jackson/core/sym/NameN:FasterXml.Jackson.Core.Sym.NameN"
				};
			}
			return Lookup (package_com_fasterxml_jackson_core_sym_mappings, klass);
		}
		
		/// <summary>
		/// Only ResolvedType and TypeReference are listed, so every other name under
		/// com/fasterxml/jackson/core/type yields null.
		/// </summary>
		static Type lookup_com_fasterxml_jackson_core_type_package (string klass)
		{
			if (package_com_fasterxml_jackson_core_type_mappings == null) {
				package_com_fasterxml_jackson_core_type_mappings = new string[]{
				"com/fasterxml/jackson/core/type/ResolvedType:FasterXml.Jackson.Core.Type.ResolvedType",
				"com/fasterxml/jackson/core/type/TypeReference:FasterXml.Jackson.Core.Type.TypeReference"
				};
			}
			return Lookup (package_com_fasterxml_jackson_core_type_mappings, klass);
		}
		
		/// <summary>
		/// Fourteen util classes. The three DefaultPrettyPrinter inner classes each have their own
		/// '$' key and resolve to distinct nested managed names.
		/// </summary>
		static Type lookup_com_fasterxml_jackson_core_util_package (string klass)
		{
			if (package_com_fasterxml_jackson_core_util_mappings == null) {
				package_com_fasterxml_jackson_core_util_mappings = new string[]{
				"com/fasterxml/jackson/core/util/BufferRecycler:FasterXml.Jackson.Core.Util.BufferRecycler",
				"com/fasterxml/jackson/core/util/ByteArrayBuilder:FasterXml.Jackson.Core.Util.ByteArrayBuilder",
				"com/fasterxml/jackson/core/util/DefaultIndenter:FasterXml.Jackson.Core.Util.DefaultIndenter",
				"com/fasterxml/jackson/core/util/DefaultPrettyPrinter:FasterXml.Jackson.Core.Util.DefaultPrettyPrinter",
				"com/fasterxml/jackson/core/util/DefaultPrettyPrinter$FixedSpaceIndenter:FasterXml.Jackson.Core.Util.DefaultPrettyPrinter/FixedSpaceIndenter",
				"com/fasterxml/jackson/core/util/DefaultPrettyPrinter$Lf2SpacesIndenter:FasterXml.Jackson.Core.Util.DefaultPrettyPrinter/Lf2SpacesIndenter",
				"com/fasterxml/jackson/core/util/DefaultPrettyPrinter$NopIndenter:FasterXml.Jackson.Core.Util.DefaultPrettyPrinter/NopIndenter",
				"com/fasterxml/jackson/core/util/InternCache:FasterXml.Jackson.Core.Util.InternCache",
				"com/fasterxml/jackson/core/util/JsonGeneratorDelegate:FasterXml.Jackson.Core.Util.JsonGeneratorDelegate",
				"com/fasterxml/jackson/core/util/JsonParserDelegate:FasterXml.Jackson.Core.Util.JsonParserDelegate",
				"com/fasterxml/jackson/core/util/JsonParserSequence:FasterXml.Jackson.Core.Util.JsonParserSequence",
				"com/fasterxml/jackson/core/util/MinimalPrettyPrinter:FasterXml.Jackson.Core.Util.MinimalPrettyPrinter",
				"com/fasterxml/jackson/core/util/TextBuffer:FasterXml.Jackson.Core.Util.TextBuffer",
				"com/fasterxml/jackson/core/util/VersionUtil:FasterXml.Jackson.Core.Util.VersionUtil"
				};
			}
			return Lookup (package_com_fasterxml_jackson_core_util_mappings, klass);
		}
	}
}
