-- The data that the CommonBusiness services of part 007 keep (PostgreSQL, database alnedex).
-- Written from the repositories in AlneDex/CommonBusiness/Entities; safe to run again.
CREATE TABLE IF NOT EXISTS categorization (
    id bigserial PRIMARY KEY,
    version_number integer NOT NULL DEFAULT 1,
    meta_model_unique_name text,
    catalog_version integer,
    is_selected boolean NOT NULL DEFAULT FALSE
);

CREATE TABLE IF NOT EXISTS categorization_item (
    id bigserial PRIMARY KEY,
    version_number integer NOT NULL DEFAULT 1,
    categorization_items_id bigint REFERENCES categorization (id) ON DELETE CASCADE,
    categorization_item_items_id bigint REFERENCES categorization_item (id) ON DELETE CASCADE,
    identifier text,
    category_type_ref_data_code text,
    category_ref_data_code text,
    category_ref_data_version text,
    category_ref_data_norm text,
    category_ref_data_description text,
    item_label text,
    type integer NOT NULL,
    is_main boolean NOT NULL DEFAULT FALSE,
    is_selected boolean NOT NULL DEFAULT FALSE
);

CREATE TABLE IF NOT EXISTS categorization_catalog (
    id bigserial PRIMARY KEY,
    version_number integer NOT NULL DEFAULT 1,
    meta_model_unique_name text NOT NULL,
    catalog_version integer,
    active boolean
);

CREATE TABLE IF NOT EXISTS resource (
    id bigserial PRIMARY KEY,
    version_number integer NOT NULL DEFAULT 1,
    code text NOT NULL,
    name text,
    resource_type integer NOT NULL
);

-- Events: the event subscriptions with their owners, recipients and date event configurations, and the total
-- feedback records (enum values by name); the e-mail templates and contents with their texts in each language.
CREATE TABLE IF NOT EXISTS event_subscription (
    id bigserial PRIMARY KEY,
    version_number integer NOT NULL DEFAULT 1,
    name text,
    code text,
    description text,
    begin_date timestamp,
    end_date timestamp,
    event_catalog text,
    job_type text NOT NULL,
    message_subject text,
    message_body text,
    parameters_evaluation_mode text,
    mail_priority text,
    close_task_uid text,
    related_to_object_key text,
    sender_email_address text,
    certificate_thumbprint text,
    email_event_type text,
    email_content_id bigint,
    is_event_admin boolean NOT NULL DEFAULT FALSE,
    activation_state text NOT NULL,
    unique_identifier text
);

CREATE INDEX IF NOT EXISTS event_subscription_related_to_object_key ON event_subscription (related_to_object_key);

CREATE TABLE IF NOT EXISTS event_subscription_owner (
    id bigserial PRIMARY KEY,
    version_number integer NOT NULL DEFAULT 1,
    event_subscription_owners_id bigint NOT NULL REFERENCES event_subscription (id) ON DELETE CASCADE,
    key text
);

CREATE TABLE IF NOT EXISTS event_subscription_recipient (
    id bigserial PRIMARY KEY,
    version_number integer NOT NULL DEFAULT 1,
    event_subscription_recipients_id bigint NOT NULL REFERENCES event_subscription (id) ON DELETE CASCADE,
    code text,
    owner_type text,
    description text
);

-- The conditions on the raised event's parameters under which a subscription applies (ProcessEvents matches them).
CREATE TABLE IF NOT EXISTS event_subscription_parameter (
    id bigserial PRIMARY KEY,
    version_number integer NOT NULL DEFAULT 1,
    event_subscription_parameters_id bigint NOT NULL REFERENCES event_subscription (id) ON DELETE CASCADE,
    parameter_name text NOT NULL,
    parameter_value text,
    negated boolean NOT NULL DEFAULT FALSE,
    is_empty boolean
);

-- The events raised on the platform, queued for processing (the framework's EventEngine writes them): the event of the
-- catalogue (unique identifier), who raised it, the reference of its time stamp, and its parameters.
CREATE TABLE IF NOT EXISTS event_raised (
    id bigserial PRIMARY KEY,
    event_name text NOT NULL,
    application_name text,
    source_class_name text,
    user_code text,
    company_code text,
    time_stamp_reference text,
    raised_at timestamp NOT NULL DEFAULT now()
);

CREATE TABLE IF NOT EXISTS event_raised_parameter (
    event_raised_id bigint NOT NULL REFERENCES event_raised (id) ON DELETE CASCADE,
    name text NOT NULL,
    value text,
    PRIMARY KEY (event_raised_id, name)
);

CREATE TABLE IF NOT EXISTS date_event_configuration (
    id bigserial PRIMARY KEY,
    version_number integer NOT NULL DEFAULT 1,
    event_subscription_date_event_configurations_id bigint REFERENCES event_subscription (id) ON DELETE CASCADE,
    event_recipient text NOT NULL,
    when_to_trigger text NOT NULL,
    event_date_type text NOT NULL,
    number_of_days integer NOT NULL
);

CREATE TABLE IF NOT EXISTS total_feedback_info (
    id bigserial PRIMARY KEY,
    version_number integer NOT NULL DEFAULT 1,
    reply_identifier text,
    lot_identifier text,
    envelope_name text,
    buyer_state text NOT NULL,
    effective_date timestamp NOT NULL,
    buyer_state_weight integer NOT NULL,
    business_event_total_feedback_info_id bigint
);

CREATE TABLE IF NOT EXISTS email_template (
    id bigserial PRIMARY KEY,
    version_number integer NOT NULL DEFAULT 1,
    name text,
    description text,
    default_language text
);

CREATE TABLE IF NOT EXISTS email_template_html_code (
    email_template_id bigint NOT NULL REFERENCES email_template (id) ON DELETE CASCADE,
    language text NOT NULL,
    value text,
    PRIMARY KEY (email_template_id, language)
);

CREATE TABLE IF NOT EXISTS email_content (
    id bigserial PRIMARY KEY,
    version_number integer NOT NULL DEFAULT 1,
    name text,
    code text,
    description text,
    template_id bigint NOT NULL,
    default_language text
);

CREATE INDEX IF NOT EXISTS email_content_name ON email_content (name);

CREATE TABLE IF NOT EXISTS email_content_text (
    email_content_id bigint NOT NULL REFERENCES email_content (id) ON DELETE CASCADE,
    attribute text NOT NULL,
    language text NOT NULL,
    value text,
    PRIMARY KEY (email_content_id, attribute, language)
);

-- When an e-mail template or content was created and last changed (the indexed searches filter and show them).
ALTER TABLE email_template ADD COLUMN IF NOT EXISTS create_date timestamp NOT NULL DEFAULT now();
ALTER TABLE email_template ADD COLUMN IF NOT EXISTS version_date timestamp;
ALTER TABLE email_content ADD COLUMN IF NOT EXISTS create_date timestamp NOT NULL DEFAULT now();
ALTER TABLE email_content ADD COLUMN IF NOT EXISTS version_date timestamp;

-- The event catalog: the events a subscription may listen to (by unique identifier), their names and
-- descriptions in each language and the parameters they expose (enum values by name).
CREATE TABLE IF NOT EXISTS event_catalog (
    id bigserial PRIMARY KEY,
    version_number integer NOT NULL DEFAULT 1,
    unique_identifier text NOT NULL UNIQUE,
    active boolean NOT NULL DEFAULT TRUE,
    level text NOT NULL,
    type text NOT NULL,
    category text,
    sub_category text,
    sender_email_address text,
    default_language text
);

CREATE TABLE IF NOT EXISTS event_catalog_text (
    event_catalog_id bigint NOT NULL REFERENCES event_catalog (id) ON DELETE CASCADE,
    attribute text NOT NULL,
    language text NOT NULL,
    value text,
    PRIMARY KEY (event_catalog_id, attribute, language)
);

CREATE TABLE IF NOT EXISTS event_catalog_parameter (
    id bigserial PRIMARY KEY,
    version_number integer NOT NULL DEFAULT 1,
    event_catalog_exposed_parameters_id bigint NOT NULL REFERENCES event_catalog (id) ON DELETE CASCADE,
    name text NOT NULL,
    label text,
    is_visible boolean NOT NULL DEFAULT TRUE,
    type text NOT NULL
);

-- The types of date a date event configuration may count from (a list of values: LovIdentifier is the date type).
CREATE TABLE IF NOT EXISTS date_event_configuration_date_type (
    id bigserial PRIMARY KEY,
    version_number integer NOT NULL DEFAULT 1,
    lov_identifier integer NOT NULL UNIQUE,
    lov_text text NOT NULL
);

-- The business events (the walls' events) kept in event boxes by address; a child event names its main event.
CREATE TABLE IF NOT EXISTS business_event_box (
    id bigserial PRIMARY KEY,
    version_number integer NOT NULL DEFAULT 1,
    address text NOT NULL UNIQUE,
    event_box_type text NOT NULL
);

CREATE TABLE IF NOT EXISTS business_event (
    id bigserial PRIMARY KEY,
    version_number integer NOT NULL DEFAULT 1,
    business_event_box_events_id bigint REFERENCES business_event_box (id) ON DELETE CASCADE,
    business_event_child_events_id bigint REFERENCES business_event (id) ON DELETE CASCADE,
    source_identifier text,
    source_class_name text,
    source_translator_key text,
    label text,
    label_translator_key text,
    attached_message text,
    event_type_name text,
    event_type_name_translator_key text,
    extra_info text,
    state text NOT NULL,
    estimated_date timestamp,
    effective_date timestamp,
    author_login_name text,
    author_display_name text,
    author_company_code text,
    author_company_display_name text,
    is_main_event boolean NOT NULL DEFAULT TRUE,
    hide_from_wall boolean,
    unique_identifier text,
    create_date timestamp NOT NULL DEFAULT now()
);

CREATE INDEX IF NOT EXISTS business_event_source_identifier ON business_event (source_identifier);

-- The meta object contexts (a rule on a field of an object type: the pages it applies on, the field's value and option,
-- enum values by name) with their pages and the user attributes a company adds to the type. The framework's common
-- service writes them (not in this build); the Common service's detail and edit models read them.
CREATE TABLE IF NOT EXISTS meta_object_context (
    id bigserial PRIMARY KEY,
    version_number integer NOT NULL DEFAULT 1,
    name text,
    object_class_name text,
    field_name text,
    value text,
    meta_object_context_option text,
    company_code text
);

-- Whether a context is in force (its activation state, by name) and when it last changed: the framework's common service
-- (the service host's stand-in) searches them and the object context bulk action activates and deactivates them.
ALTER TABLE meta_object_context ADD COLUMN IF NOT EXISTS activation_state text NOT NULL DEFAULT 'Active';
ALTER TABLE meta_object_context ADD COLUMN IF NOT EXISTS last_update_date timestamp NOT NULL DEFAULT now();

CREATE TABLE IF NOT EXISTS meta_object_context_page (
    id bigserial PRIMARY KEY,
    meta_object_context_id bigint NOT NULL REFERENCES meta_object_context (id) ON DELETE CASCADE,
    page_id text NOT NULL,
    name text,
    description text
);

CREATE TABLE IF NOT EXISTS meta_user_attribute (
    id bigserial PRIMARY KEY,
    version_number integer NOT NULL DEFAULT 1,
    meta_object_context_id bigint NOT NULL REFERENCES meta_object_context (id) ON DELETE CASCADE,
    key text,
    name text,
    text text,
    type text,
    limited_values text,
    is_required boolean,
    is_multi_selection boolean,
    company_code text,
    object_class_name text
);

-- The release's metadata store, which the framework's metadata resolvers and the object context edit model read: the
-- objects users may put in context (by release: the name shown -> its class), each object's pages and fields (a field's
-- type and the values it may take, ';'-separated), and the types a user attribute may take, in their order.
CREATE TABLE IF NOT EXISTS meta_user_object (
    release_name text NOT NULL,
    name text NOT NULL,
    object_class_name text NOT NULL,
    PRIMARY KEY (release_name, name)
);

CREATE TABLE IF NOT EXISTS meta_user_object_page (
    object_class_name text NOT NULL,
    page_id text NOT NULL,
    name text,
    description text,
    PRIMARY KEY (object_class_name, page_id)
);

CREATE TABLE IF NOT EXISTS meta_user_object_field (
    object_class_name text NOT NULL,
    field_name text NOT NULL,
    type_name text NOT NULL,
    permitted_values text,
    PRIMARY KEY (object_class_name, field_name)
);

CREATE TABLE IF NOT EXISTS meta_attribute_type (
    position integer PRIMARY KEY,
    name text NOT NULL UNIQUE
);

-- The named data sources (charts and filters): a data source's query answers rows of (serie, value[, second value[,
-- alternate label]]), a filter's query rows of (value[, name]); a query names its parameters as @Name (and
-- @CompanyCode) and runs on the database of the named connection string of the service's configuration.
CREATE TABLE IF NOT EXISTS data_source (
    id bigserial PRIMARY KEY,
    name text NOT NULL UNIQUE,
    query text NOT NULL
);

CREATE TABLE IF NOT EXISTS data_source_filter (
    id bigserial PRIMARY KEY,
    data_source_name text NOT NULL,
    filter_name text NOT NULL,
    query text NOT NULL,
    UNIQUE (data_source_name, filter_name)
);

-- The report server's catalog (stubs/Fenlalio/CommonLibrary/Reporting/ReportServer.cs stands in for the report server):
-- a report by its path, with its label, description and the query of its data (parameters named @Name), its parameters
-- in order and the values each may take.
CREATE TABLE IF NOT EXISTS report (
    id bigserial PRIMARY KEY,
    path text NOT NULL UNIQUE,
    label text,
    description text,
    query text
);

CREATE TABLE IF NOT EXISTS report_parameter (
    id bigserial PRIMARY KEY,
    report_path text NOT NULL,
    position integer NOT NULL DEFAULT 0,
    name text NOT NULL,
    prompt text,
    type text NOT NULL DEFAULT 'String',
    is_required boolean NOT NULL DEFAULT FALSE,
    is_multi_selection boolean NOT NULL DEFAULT FALSE,
    value text
);

CREATE TABLE IF NOT EXISTS report_parameter_value (
    id bigserial PRIMARY KEY,
    report_parameter_id bigint NOT NULL REFERENCES report_parameter (id) ON DELETE CASCADE,
    name text,
    value text
);
