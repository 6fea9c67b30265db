/*
 * Display names for XML debug dumps of parse data and metamodels at original, final and synched
 * stages; as const strings they are compiled into the callers, so a change needs those callers
 * rebuilt.
 */
using System;

namespace com.rational.rose.rte.common.reporting
{
    public class ReportingConstants
    {
        public class XML_DUMP_NAMES
        {
            public const String ORIGINAL_PARSEDATA = "Original parse data";
            public const String FINAL_PARSEDATA = "Final parse data";
            public const String ORIGINAL_METAMODEL_FROM_PARSEDATA = "Original Metamodel from parse data";
            public const String FINAL_METAMODEL_FROM_PARSEDATA = "Final Metamodel from Rose";
            public const String ORIGINAL_METAMODEL_FROM_ROSE = "Original Metamodel from Rose";
            public const String FINAL_METAMODEL_FROM_ROSE = "Final Metamodel from Rose";
            public const String SYNCHED_METAMODEL = "Synched Metamodel";
        }
    }
}
