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
